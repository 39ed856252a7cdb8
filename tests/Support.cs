using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FolderMagic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A folder of its own under the temp folder, removed afterwards.
public sealed class TempFolder : IDisposable
{
    public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "8z-" + Guid.NewGuid().ToString("N"));

    public TempFolder() { Directory.CreateDirectory(Path); }

    public string this[string relative] { get { return System.IO.Path.Combine(Path, relative.Replace('/', System.IO.Path.DirectorySeparatorChar)); } }

    // Writes a file (making its folders) and sets its last write time.
    public string File(string relative, string text, DateTime? written = null, Encoding encoding = null)
    {
        string file = this[relative];
        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
        // Without a given encoding, files are UTF-8 with no byte order mark.
        System.IO.File.WriteAllText(file, text, encoding ?? new UTF8Encoding(false));
        if (written.HasValue) System.IO.File.SetLastWriteTime(file, written.Value);
        return file;
    }

    public string Folder(string relative) { return Directory.CreateDirectory(this[relative]).FullName; }

    /// <summary>
    /// Checking first lets Dispose run even if a test removed the folder.
    /// </summary>
    public void Dispose() { if (Directory.Exists(Path)) Directory.Delete(Path, true); }
}

// Form1 as the program opens it: shown, one tab selected, fields filled, a button pressed.
public sealed class Window : IDisposable
{
    public const string SevenZip = "/usr/bin/7z";
    public readonly Form1 Form = new Form1();

    public Window(string tab)
    {
        Form.Show();
        Select(tab);
    }

    public Window Select(string tab)
    {
        Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tab" + tab);
        // Pumps queued messages so the tab change takes effect before the test reads or fills
        // fields.
        Application.DoEvents();
        return this;
    }

    public T Get<T>(string name)
    {
        // GetField returns null for a name that isn't a private instance field of Form1, so a
        // mistyped name fails here with a NullReferenceException.
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public Window Text(string name, string text) { Get<Control>(name).Text = text; return this; }

    public Window Check(string name, bool value = true)
    {
        object box = Get<object>(name);
        // Anything that isn't a RadioButton is cast to CheckBox, so other controls throw
        // InvalidCastException.
        if (box is RadioButton) ((RadioButton)box).Checked = value; else ((CheckBox)box).Checked = value;
        return this;
    }

    // The 7z core, as 系统设置 sets it: the program's path first, then the choice.
    public Window SevenZipCore() { return Text("txtSettingZiperFolder", SevenZip).Check("rdSetting7z"); }

    public void Press(string button)
    {
        Get<Button>(button).PerformClick();
        Application.DoEvents();
    }

    public void Dispose() { Form.Dispose(); }
}
