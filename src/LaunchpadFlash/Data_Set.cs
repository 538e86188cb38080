/*
 * Builds an in-memory DataSet with a "definition" table: an auto-incrementing integer id as
 * primary key, a name and an integer note. The set sits in a static field, so the instance
 * properties and static Default all return the set built by the most recent constructor.
 */
using System;
using System.Data;

namespace LaunchpadFlash
{
    class Data_Set
    {
        /// <summary>
        /// Null until the first Data_Set is constructed, so reading Default before then gives null.
        /// </summary>
        private static DataSet ds;
        public DataSet Table
        {
            get
            {
                return ds;
            }
        }

        public static DataSet Default
        {
            get
            {
                return ds;
            }
        }
        public DataSet DataSetLaunchpad
        {
            get
            {
                return ds;
            }
        }
        public Data_Set()
        {
            // Each new instance replaces the shared set, so rows added through earlier instances
            // are no longer reachable here.
            ds = new DataSet();

            //"definition" table vytvoreni
            DataTable dt = new DataTable("definition");
            ds.Tables.Add(dt);
            DataColumn col;
            col = new DataColumn("id", Type.GetType("System.Int32"));
            DataColumn col2;
            col2 = new DataColumn("name", Type.GetType("System.String"));
            DataColumn col3;
            col3 = new DataColumn("note", Type.GetType("System.Int32"));
            ds.Tables["definition"].Columns.Add(col);
            ds.Tables["definition"].Columns.Add(col2);
            ds.Tables["definition"].Columns.Add(col3);
            ds.Tables["definition"].Columns["id"].AutoIncrement = true;
            DataColumn[] keys = new DataColumn[1];
            keys[0] = ds.Tables["definition"].Columns["id"];
            ds.Tables["definition"].PrimaryKey = keys;
        }

    }
}
