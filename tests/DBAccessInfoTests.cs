/*
 * Checks cDBAccessInfo's save, load and delete against a temporary SQLite file. xUnit creates a
 * new instance for each test, so every test gets its own file: the constructor opens it and runs
 * the schema script, and Dispose closes and deletes it. The Saved and Load helpers assert success
 * and pass lastErrorDescription as the failure message.
 */
using System;
using System.IO;
using dbAccessInfo;
using Xunit;

// cDBAccessInfo through the ADODB stand-in on a temporary SQLite file holding the schema utdbaccessinfo.sql.
public class DBAccessInfoTests : IDisposable
{
    readonly string file = Path.GetTempFileName();
    readonly ADODB.Connection cnn = new ADODB.Connection();

    public DBAccessInfoTests()
    {
        cnn.Open("Driver=SQLite3;Database=" + file, "", "", -1);
        object affected;
        // The script is read from the test output folder, so it must be copied there by the build.
        cnn.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "utdbaccessinfo.sql")), out affected, -1);
    }

    public void Dispose()
    {
        cnn.Close();
        File.Delete(file);
    }

    cDBAccessInfo Saved()
    {
        cDBAccessInfo info = new cDBAccessInfo(0, "srv", "sa", "secreto", "ventas", 1, 0, "notas", "ventas1");
        Assert.True(info.save(cnn), info.lastErrorDescription);
        return info;
    }

    /// <summary>
    /// Builds a fresh instance on each call, so every value it returns comes from the database.
    /// </summary>
    static cDBAccessInfo Load(object cnn)
    {
        cDBAccessInfo info = new cDBAccessInfo();
        Assert.True(info.load("ventas1", cnn), info.lastErrorDescription);
        return info;
    }

    [Fact]
    public void SaveInsertsAndLoadReadsBackWithThePasswordStoredEncrypted()
    {
        cDBAccessInfo saved = Saved();
        Assert.True(saved.Sys_pk > 0);

        cDBAccessInfo info = Load(cnn);
        Assert.Equal(saved.Sys_pk, info.Sys_pk);
        Assert.Equal(new object[] { "srv", "sa", "ventas", 1, 0, "notas", "ventas1" },
            new object[] { info.Server, info.UserID, info.Database, info.AuthMode, info.PersistSecurityInfo, info.Notas, info.ID });
        Assert.Equal("secreto", info.pwd);
        object affected;
        // Reads the raw column to show that the row holds encriptar("secreto") and not the plain
        // text. The Fields lookup ignores case.
        Assert.Equal(info.encriptar("secreto"), cnn.Execute("select pwd from utdbaccessinfo", out affected, -1).Fields["pwd"].Value);
    }

    [Fact]
    public void SaveUpdatesOnlyWhenPwdActualIsRight()
    {
        Saved();
        cDBAccessInfo info = Load(cnn);
        info.Server = "otro";
        info.pwd = "nueva";
        info.pwdActual = "equivocada";
        // A wrong pwdActual must make save return false and change nothing; the reload checks
        // Server for that.
        Assert.False(info.save(cnn));
        Assert.Equal("srv", Load(cnn).Server);

        info.pwdActual = "secreto";
        Assert.True(info.save(cnn), info.lastErrorDescription);
        cDBAccessInfo after = Load(cnn);
        Assert.Equal("otro", after.Server);
        Assert.Equal("nueva", after.pwd);

        // without a new password, authmode 0 keeps the stored one
        after.pwd = "";
        after.AuthMode = 0;
        Assert.True(after.save(cnn), after.lastErrorDescription);
        Assert.Equal("nueva", Load(cnn).pwd);
    }

    [Fact]
    public void DeleteRemovesTheRowAndLoadThenFindsNothing()
    {
        Assert.True(Saved().delete(cnn));
        Assert.False(new cDBAccessInfo().load("ventas1", cnn));
    }

    [Fact]
    public void AFailingStatementReturnsFalseWithItsError()
    {
        object affected;
        // With the table gone, save's SQL fails. The test expects false and an error text naming
        // the table, not an exception.
        cnn.Execute("drop table utdbaccessinfo", out affected, -1);
        cDBAccessInfo info = new cDBAccessInfo(0, "srv", "sa", "secreto", "ventas", 1, 0, "notas", "ventas1");
        Assert.False(info.save(cnn));
        Assert.Contains("utdbaccessinfo", info.lastErrorDescription);
    }
}
