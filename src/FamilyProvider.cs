/*
 * Builds and returns an in-memory DataSet holding one table of family records, with eleven typed
 * columns and two rows filled from literal values in code; no outside data source is read.
 */
using System;
using System.Data;

namespace DataProvider
{
	public class FamilyProvider
	{
		public FamilyProvider()
		{
		}

		public DataSet GetFilteredFamilyList(Guid siteid, bool tutoring)
		{
			DataSet ds = new DataSet();
			// Each column gets a fixed .NET type, so a row value that cannot be converted to that
			// type throws when it is assigned.
			DataTable dt = new DataTable();
			dt.Columns.Add("Familyid",System.Type.GetType("System.Guid"));
			dt.Columns.Add("Parentlastname",System.Type.GetType("System.String"));
			dt.Columns.Add("Parentfirstname",System.Type.GetType("System.String"));
			dt.Columns.Add("Email",System.Type.GetType("System.String"));
			dt.Columns.Add("Homephone",System.Type.GetType("System.String"));
			dt.Columns.Add("Donotcall",System.Type.GetType("System.Boolean"));
			dt.Columns.Add("Startofservice",System.Type.GetType("System.DateTime"));
			dt.Columns.Add("Lengthofservice",System.Type.GetType("System.Int32"));
			dt.Columns.Add("Zip",System.Type.GetType("System.Int32"));
			dt.Columns.Add("Status",System.Type.GetType("System.String"));
			dt.Columns.Add("Comments",System.Type.GetType("System.String"));

			// NewRow gives a row with this table's columns, but it stays detached until Rows.Add
			// puts it in the table.
			DataRow dr = dt.NewRow();
			dr["Familyid"] = new Guid("F61072D3-B1F4-4d26-831E-18F587E595E8");
			dr["Parentlastname"] = "Miller";
			dr["Parentfirstname"] = "Anna";
			dr["Email"] = "amiller@mail.example";
			dr["Homephone"]	= "999-999-9999";
			dr["Donotcall"] = true;
			// Taken from the clock at call time, so this value differs on every call while the
			// others stay fixed.
			dr["Startofservice"]	= DateTime.Now;
			dr["Lengthofservice"]	= 328;
			dr["Zip"] = 71997;
			dr["Status"] = "Active";
			dr["Comments"] = "Testing Notes 1";
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["Familyid"] = new Guid("B08B3BDF-4EAC-47e0-8D88-CD3719C99527");
			dr["Parentlastname"] = "Brown";
			dr["Parentfirstname"] = "Kate";
			dr["Email"] = "kbrown@mail.example";
			dr["Homephone"]	= "555-555-0142";
			dr["Donotcall"] = false;
			dr["Startofservice"]	= DateTime.Now;
			dr["Lengthofservice"]	= 45;
			dr["Zip"] = 44256;
			dr["Status"] = "Active";
			dr["Comments"] = "Testing Notes 2";
			dt.Rows.Add(dr);
			// The table joins the DataSet only after both rows are added, so the result holds one
			// table with two rows.
			ds.Tables.Add(dt);
			return ds;
		}
	}
}
