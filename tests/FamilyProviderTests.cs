/*
 * Checks that FamilyProvider.GetFilteredFamilyList, called with an empty id and false, returns one
 * table with eleven named and typed columns and exactly two known rows.
 */
using System;
using System.Data;
using DataProvider;
using Xunit;

public class FamilyProviderTests
{
	[Fact]
	public void GetFilteredFamilyListReturnsTheTwoFamilies()
	{
		DataSet ds = new FamilyProvider().GetFilteredFamilyList(Guid.Empty, false);
		// Assert.Single fails unless the set holds exactly one table, and returns that table for
		// the checks below.
		DataTable dt = (DataTable)Assert.Single(ds.Tables);
		string[] names = { "Familyid", "Parentlastname", "Parentfirstname", "Email", "Homephone", "Donotcall", "Startofservice", "Lengthofservice", "Zip", "Status", "Comments" };
		Type[] types = { typeof(Guid), typeof(string), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(DateTime), typeof(int), typeof(int), typeof(string), typeof(string) };
		// Checking the count first gives a clear failure instead of an index error in the loop
		// below.
		Assert.Equal(names.Length, dt.Columns.Count);
		for (int i = 0; i < names.Length; i++)
		{
			Assert.Equal(names[i], dt.Columns[i].ColumnName);
			Assert.Equal(types[i], dt.Columns[i].DataType);
		}
		Assert.Equal(2, dt.Rows.Count);
		object[][] rows =
		{
			new object[] { new Guid("F61072D3-B1F4-4d26-831E-18F587E595E8"), "Miller", "Anna", "amiller@mail.example", "999-999-9999", true, 328, 71997, "Active", "Testing Notes 1" },
			new object[] { new Guid("B08B3BDF-4EAC-47e0-8D88-CD3719C99527"), "Brown", "Kate", "kbrown@mail.example", "555-555-0142", false, 45, 44256, "Active", "Testing Notes 2" }
		};
		for (int r = 0; r < rows.Length; r++)
		{
			object[] actual = dt.Rows[r].ItemArray;
			// Index 6, the start-of-service date, is left out, so each expected array holds ten
			// values compared in order with the remaining columns.
			Assert.Equal(rows[r], new object[] { actual[0], actual[1], actual[2], actual[3], actual[4], actual[5], actual[7], actual[8], actual[9], actual[10] });
		}
	}
}
