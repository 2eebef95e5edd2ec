// Stand-in for Microsoft's ADO (the COM library ADODB), which no registry serves and which does not run here.
// Only the members that dbAccessInfo.cDBAccessInfo and its example call; the SQL goes to a real database
// through System.Data.Odbc (here unixODBC with the SQLite ODBC driver: "Driver=SQLite3;Database=FILE").
// A recordset holds only its first row: nothing here moves to another one.
using System;
using System.Collections.Generic;
using System.Data.Odbc;

namespace ADODB
{
    public enum ObjectStateEnum
    {
        adStateClosed = 0,
        adStateOpen = 1
    }

    public class Connection
    {
        OdbcConnection cnn;

        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            OdbcConnectionStringBuilder cs = new OdbcConnectionStringBuilder(ConnectionString);
            if (UserID != "")
                cs["UID"] = UserID;
            if (Password != "")
                cs["PWD"] = Password;
            cnn = new OdbcConnection(cs.ConnectionString);
            cnn.Open();
        }

        public void Close()
        {
            cnn.Close();
        }

        public Recordset Execute(string CommandText, out object RecordsAffected, int Options)
        {
            Recordset rs = new Recordset();
            using (OdbcCommand cmd = new OdbcCommand(CommandText, cnn))
            using (OdbcDataReader dr = cmd.ExecuteReader())
            {
                if (dr.FieldCount > 0)
                {
                    rs.State = (int)ObjectStateEnum.adStateOpen;
                    rs.EOF = rs.BOF = !dr.Read();
                    for (int i = 0; i < dr.FieldCount && !rs.EOF; i++)
                        rs.Fields[dr.GetName(i)] = new Field { Value = dr.GetValue(i) };
                }
                RecordsAffected = dr.RecordsAffected;
            }
            return rs;
        }
    }

    public class Recordset
    {
        public int State { get; internal set; }
        public bool EOF { get; internal set; }
        public bool BOF { get; internal set; }
        public Fields Fields { get; } = new Fields();
    }

    public class Fields : Dictionary<string, Field>
    {
        public Fields() : base(StringComparer.OrdinalIgnoreCase) { }
    }

    public class Field
    {
        public object Value { get; internal set; }
    }
}
