/*
 * Runs cDBAccessInfo against the SQLite file given as the first argument. It prints the result of
 * each step: a new save, a load by the ID ventas1, one password change refused and one accepted, a
 * reload, a delete, and a final load.
 */
using System;
using dbAccessInfo;

// Ejemplo: guarda, carga, cambia la contraseña y borra un registro de utdbaccessinfo
// en la base SQLite que se indica (la tabla creada con ../dbAccessInfo/utdbaccessinfo.sql).
class Program
{
    static void Main(string[] args)
    {
        ADODB.Connection cnn = new ADODB.Connection();
        // args[0] is required; with no argument this indexing throws before any connection is
        // made.
        cnn.Open("Driver=SQLite3;Database=" + args[0], "", "", -1);

        cDBAccessInfo info = new cDBAccessInfo(0, "localhost", "sa", "secreto", "ventas", 1, 0, "ejemplo", "ventas1");
        Console.WriteLine("save (nuevo): " + info.save(cnn) + ", sys_pk=" + info.Sys_pk);

        cDBAccessInfo leido = new cDBAccessInfo();
        Console.WriteLine("load ventas1: " + leido.load("ventas1", cnn));
        Console.WriteLine("  server=" + leido.Server + " userid=" + leido.UserID + " pwd=" + leido.pwd + " db=" + leido.Database +
            " authmode=" + leido.AuthMode + " persistsecurity=" + leido.PersistSecurityInfo + " notas=" + leido.Notas + " id=" + leido.ID);

        leido.pwdActual = "otra";
        leido.pwd = "nueva";
        // pwdActual does not match the stored password, so this save is expected to print False
        // and leave the row unchanged.
        Console.WriteLine("save con pwdActual equivocada: " + leido.save(cnn));
        leido.pwdActual = "secreto";
        Console.WriteLine("save con pwdActual correcta: " + leido.save(cnn));
        // Reloads from the database so that the printed pwd is the stored value rather than the
        // one just assigned.
        leido.load("ventas1", cnn);
        Console.WriteLine("  pwd=" + leido.pwd);

        Console.WriteLine("delete: " + leido.delete(cnn));
        Console.WriteLine("load ventas1 tras delete: " + new cDBAccessInfo().load("ventas1", cnn));
        cnn.Close();
    }
}
