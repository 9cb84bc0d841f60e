/*
 * Fetches a filtered family list from FamilyProvider with a random id and prints each row
 * pipe-separated.
 */
using System;
using System.Data;
using DataProvider;

class Program
{
	static void Main()
	{
		FamilyProvider provider = new FamilyProvider();
		DataSet ds = provider.GetFilteredFamilyList(Guid.NewGuid(), true);
		foreach (DataRow row in ds.Tables[0].Rows)
		{
			Console.WriteLine(string.Join(" | ", row.ItemArray));
		}
	}
}
