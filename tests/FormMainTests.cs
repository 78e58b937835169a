/*
 * Drives FormMain through reflection, setting and reading its private fields and methods by name
 * and clicking its buttons. One test prunes a folder tree down to one resx file. The other tests
 * run the build button in a temporary working folder and inspect the assembly it writes. Parallel
 * runs are off because Build swaps the process-wide current directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LocaltionMaker;
using Xunit;

// The tests change the working folder, which 编译程序集 compiles in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormMainTests
{
    /// <summary>
    /// Private instance members, for reaching FormMain's non-public fields and methods.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    static T Get<T>(FormMain form, string name)
    {
        // GetField returns null for an unknown name, so a renamed control fails here with a
        // NullReferenceException.
        return (T)typeof(FormMain).GetField(name, Private).GetValue(form);
    }

    static string NewFolder(string name)
    {
        // A GUID parent folder makes each call unique while keeping the requested leaf name.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
        Directory.CreateDirectory(path);
        return path;
    }

    static void Write(string root, string relative)
    {
        string path = Path.Combine(root, relative);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, "x");
    }

    [Fact]
    public void ClearKeepsOnlyChineseResxInPrefixedFolders()
    {
        string root = NewFolder("dxKB_A421");
        Write(root, "DevExpress.XtraGrid.v12.1/Grid.zh-CN.resx");
        Write(root, "DevExpress.XtraGrid.v12.1/Grid.de.resx");
        Write(root, "DevExpress.Data.v12.1/Data.zh-CN.resx");
        Write(root, "DevExpress.XtraBars.v12.1/readme.txt");
        Write(root, "loose.txt");

        using (FormMain form = new FormMain())
        {
            // As btnClear_Click does once the folder dialog has answered.
            typeof(FormMain).GetField("strRootPath", Private).SetValue(form, root);
            typeof(FormMain).GetMethod("GetFileInfo", Private).Invoke(form, new object[] { root });

            string kept = Path.Combine(root, "DevExpress.XtraGrid.v12.1", "Grid.zh-CN.resx");
            // Only the zh-CN resx under DevExpress.XtraGrid survives, so the German resx, both
            // text files and the DevExpress.Data and DevExpress.XtraBars folders are all removed.
            Assert.Equal(new[] { kept }, Directory.GetFiles(root, "*", SearchOption.AllDirectories));
            Assert.Equal(new[] { Path.GetDirectoryName(kept) }, Directory.GetDirectories(root));
            // The result box lists each kept file relative to the root, one per CRLF-terminated
            // line.
            Assert.Equal(kept.Substring(root.Length) + "\r\n", Get<TextBox>(form, "tBoxResult").Text);
        }
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        FormMain form = new FormMain();
        form.Show();
        Get<Button>(form, "btnExit").PerformClick();
        // Close disposes a window shown with Show, so the click must have closed it.
        Assert.True(form.IsDisposed);
    }

    // Clicks 编译程序集 with the given 版本号 in a working folder holding the shipped sources and the
    // DevExpress stand-ins, and answers what the window shows.
    static string Build(string work, string version)
    {
        // Copies the DLLs and .cs sources from the test output folder, so the build finds them in
        // the working folder.
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string file in Directory.GetFiles(bin, "DevExpress.*.dll").Concat(Directory.GetFiles(bin, "*.cs")))
            File.Copy(file, Path.Combine(work, Path.GetFileName(file)));
        string before = Environment.CurrentDirectory;
        Environment.CurrentDirectory = work;
        try
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                Get<MaskedTextBox>(form, "tBoxVersion").Text = version;
                Get<Button>(form, "btnBuilder").PerformClick();
                return Get<TextBox>(form, "tBoxResult").Text;
            }
        }
        finally
        {
            // Restored even if the click throws, so later tests see the original directory.
            Environment.CurrentDirectory = before;
        }
    }

    [Fact]
    public void BuildWritesTheChineseLocalizer()
    {
        string work = NewFolder("work");
        string output = Build(work, "v12.1");

        Assert.DoesNotContain("error", output);
        Assert.EndsWith("编译完成!", output);
        // The output file name embeds the typed version, here v12.1.
        Type localizer = Assembly.LoadFrom(Path.Combine(work, "DevExpress.Utils.Localization.v12.1.dll"))
            .GetType("DevExpress.Utils.Localization.LocalizerCN");
        MethodInfo localize = localizer.GetMethod("GetLocalizedString");
        // The enum type is read from the loaded method's parameter, so the value matches the type
        // the built assembly references.
        object ok = Enum.Parse(localize.GetParameters()[0].ParameterType, "OK");
        Assert.Equal("确定", localize.Invoke(Activator.CreateInstance(localizer), new[] { ok }));
    }

    [Fact]
    public void BuildWithoutVersionListsTheCompilerErrors()
    {
        string work = NewFolder("work");
        string output = Build(work, "");

        // With an empty version, a referenced metadata file is not found and reported as CS0006,
        // yet the window still ends with its completion message.
        Assert.Contains("error CS0006", output);
        Assert.EndsWith("编译完成!", output);
        // No localization assembly is written when compilation fails.
        Assert.Empty(Directory.GetFiles(work, "DevExpress.Utils.Localization.*"));
    }
}
