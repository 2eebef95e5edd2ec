/*
 * Exercises frmMain and both dialogs through their real controls. Each VisorTests case writes
 * order files into a new temporary folder, points the settings at it, and opens the form. It then
 * reads the visible text boxes and the page label. Dispose stops the folder watcher, disposes the
 * form and deletes the folder. Parallel runs are turned off because every case shares
 * Settings.Default and the UI message loop. DialogTests show each dialog modally and act on it
 * from its Shown event.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VwComandas;
using VwComandas.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// frmMain as Program.Main starts it, on a temporary folder of orders "ordenN.txt" holding "Mesa N".
public class VisorTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    frmMain form;

    /// <summary>
    /// The tests expect a page to hold rows × cols orders. For example, 1 row, 2 columns and 3
    /// orders give pages 1/2 and 2/2.
    /// </summary>
    void Open(int rows, int cols, int orders)
    {
        Directory.CreateDirectory(dir);
        for (int i = 1; i <= orders; i++)
            File.WriteAllText(Path.Combine(dir, "orden" + i + ".txt"), "Mesa " + i);
        Settings.Default.vPath = dir;
        Settings.Default.vRows = rows;
        Settings.Default.vCols = cols;
        Settings.Default.vSpecialText = "URGENTE";
        form = new frmMain();
        form.Show();
    }

    /// <summary>
    /// Sorted, so comparisons do not depend on where the form places each order. Only visible boxes
    /// count as shown.
    /// </summary>
    string[] Shown() => form.Controls.OfType<TextBox>().Where(t => t.Visible).Select(t => t.Text).OrderBy(t => t).ToArray();
    string Pages() => form.Controls["lblPages"].Text;
    /// <summary>
    /// form.Controls[name] searches only the form's direct children, so these controls must sit
    /// directly on the form.
    /// </summary>
    void Click(string button) => ((Button)form.Controls[button]).PerformClick();

    void PumpUntil(Func<bool> done)
    {
        // Keeps the message loop running until the condition holds or ten seconds pass. On a
        // timeout it just returns, and the assert after it fails.
        for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(20))
            Application.DoEvents();
    }

    public void Dispose()
    {
        // the watcher stops, and what it has seen already is handled while the folder is still there
        ((FileSystemWatcher)typeof(frmMain).GetField("flWatch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).EnableRaisingEvents = false;
        Application.DoEvents();
        form.Dispose();
        // The recursive delete also removes the doitFolder that the Hecho test creates.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void ShowsOrdersPageByPageAndActualizarReloads()
    {
        Open(1, 2, 3);
        // 3 orders at 2 per page give 2 pages.
        Assert.Equal("1/2", Pages());
        string[] first = Shown();
        Assert.Equal(2, first.Length);
        Click("cmdMas");
        Assert.Equal("2/2", Pages());
        // Both pages together must show each order exactly once.
        Assert.Equal(new[] { "Mesa 1", "Mesa 2", "Mesa 3" }, first.Concat(Shown()).OrderBy(t => t));
        Click("cmdMenos");
        Assert.Equal(first, Shown());

        File.WriteAllText(Path.Combine(dir, "nueva.tmp"), "Mesa 4");
        // Each order is written under another name and then moved in, so it appears in the folder
        // already complete.
        File.Move(Path.Combine(dir, "nueva.tmp"), Path.Combine(dir, "orden4.txt"));
        File.WriteAllText(Path.Combine(dir, "nueva.tmp"), "Mesa 5");
        File.Move(Path.Combine(dir, "nueva.tmp"), Path.Combine(dir, "orden5.txt"));
        // Actualizar rereads the folder. 5 orders at 2 per page give 3 pages, and the view is back
        // on page 1.
        Click("cmdRefresh");
        Assert.Equal("1/3", Pages());
    }

    [Fact]
    public void NewOrderInTheFolderShowsByItself()
    {
        Open(1, 2, 1);
        // Written with no Actualizar, so only the form's folder watcher can bring it in; PumpUntil
        // lets its events run.
        File.WriteAllText(Path.Combine(dir, "orden2.txt"), "Mesa 2");
        PumpUntil(() => Shown().Length == 2);
        Assert.Equal(new[] { "Mesa 1", "Mesa 2" }, Shown());

        // one that its writer still holds cannot be read yet: that is reported, not dropped
        bool reported = false;
        // Every 50 ms this timer closes any other open form. That form is taken as the report, and
        // closing it keeps a modal window from blocking the test.
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
        closer.Tick += (s, e) =>
        {
            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o != form);
            if (f != null) { reported = true; f.Close(); }
        };
        closer.Start();
        // FileShare.None keeps every reader out while the stream is open, so the form cannot read
        // this order while PumpUntil waits.
        using (new FileStream(Path.Combine(dir, "orden3.txt"), FileMode.CreateNew, FileAccess.Write, FileShare.None))
            PumpUntil(() => reported);
        closer.Stop();
        Assert.True(reported);
    }

    [Fact]
    public void HechoMovesTheSelectedOrderIntoDoitFolder()
    {
        Open(1, 2, 3);
        // Tag holds the order's file name, which is the name expected under doitFolder.
        TextBox sel = form.Controls.OfType<TextBox>().First(t => t.Visible);
        string name = (string)sel.Tag;
        // OnClick is protected, so reflection raises the box's Click as a user click would,
        // selecting it before Hecho.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sel, new object[] { EventArgs.Empty });
        Click("cmdDoIt");

        Assert.True(File.Exists(Path.Combine(dir, "doitFolder", name)));
        Assert.False(File.Exists(Path.Combine(dir, name)));
        // 3 orders minus the one moved leaves 2, which is a single page.
        Assert.Equal("1/1", Pages());
        Assert.DoesNotContain(File.ReadAllText(Path.Combine(dir, "doitFolder", name)), Shown());

        // the watcher has seen doitFolder created before this order; paging still reads only orders
        File.WriteAllText(Path.Combine(dir, "orden9.txt"), "Mesa 9");
        // cmdMas becomes enabled once the new order makes a second page.
        PumpUntil(() => form.Controls["cmdMas"].Enabled);
        Click("cmdMas");
        Assert.Equal("2/2", Pages());
        Assert.Equal(new[] { "Mesa 9" }, Shown());
    }
}

public class DialogTests
{
    static DialogResult Run(Form dlg, Action act)
    {
        // If act leaves DialogResult at None, the dialog is closed, so ShowDialog always returns.
        dlg.Shown += (s, e) => { act(); if (dlg.DialogResult == DialogResult.None) dlg.Close(); };
        return dlg.ShowDialog();
    }

    [Fact]
    public void PwdRefusesAWrongPasswordAndAcceptsTheRightOne()
    {
        Settings.Default.vPassword = "1234";
        dlgPwd dlg = new dlgPwd();
        string error = null;
        // Starts as OK, so the later check for None passes only if the wrong click really left the
        // dialog open.
        DialogResult afterWrong = DialogResult.OK;
        DialogResult r = Run(dlg, () =>
        {
            dlg.Controls["txtPwd"].Text = "99";
            ((Button)dlg.Controls["cmdAceptar"]).PerformClick();
            afterWrong = dlg.DialogResult;
            error = dlg.Controls["lblError"].Text;
            dlg.Controls["txtPwd"].Text = "1234";
            ((Button)dlg.Controls["cmdAceptar"]).PerformClick();
        });
        Assert.Equal(DialogResult.None, afterWrong);
        Assert.Equal("Contraseña incorrecta", error);
        Assert.Equal(DialogResult.OK, r);
    }

    [Fact]
    public void ConfigShowsStoresAndSavesOnAceptarAndChangesNothingOnCancelar()
    {
        // Set before the dialog is built, because its constructor copies the settings into the
        // controls.
        Settings.Default.vCols = 3;
        Settings.Default.vPath = "/tmp/antes";
        dlgConfig dlg = new dlgConfig();
        decimal shownCols = 0;
        DialogResult r = Run(dlg, () =>
        {
            shownCols = ((NumericUpDown)dlg.Controls["nudCols"]).Value;
            ((NumericUpDown)dlg.Controls["nudCols"]).Value = 4;
            ((NumericUpDown)dlg.Controls["nudFontSize"]).Value = 12.5m;
            dlg.Controls["txtPath"].Text = "/tmp/comandas";
            dlg.Controls["txtPassword"].Text = "";
            ((Button)dlg.Controls["cmdAceptar"]).PerformClick();
        });
        Assert.Equal(3, shownCols);
        Assert.Equal(DialogResult.OK, r);
        // Reload discards the in-memory values and rereads the saved ones, so the asserts below
        // prove that Aceptar saved.
        Settings.Default.Reload();
        Assert.Equal(4, Settings.Default.vCols);
        Assert.Equal(12.5m, Settings.Default.vFontSize);
        Assert.Equal("/tmp/comandas", Settings.Default.vPath);

        dlg = new dlgConfig();
        r = Run(dlg, () =>
        {
            ((NumericUpDown)dlg.Controls["nudCols"]).Value = 7;
            ((Button)dlg.Controls["cmdCancelar"]).PerformClick();
        });
        Assert.Equal(DialogResult.Cancel, r);
        // Still 4 although the control showed 7, since only Aceptar writes settings.
        Assert.Equal(4, Settings.Default.vCols);
    }
}
