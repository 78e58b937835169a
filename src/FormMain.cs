/*
 * Cleans a folder of localization resources and compiles a localization assembly from source
 * files. btnClear_Click checks the chosen folder and stores it in strRootPath, then GetFileInfo
 * walks it recursively, deleting what it does not keep and listing the kept files in tBoxResult.
 * btnBuilder_Click compiles LocalizerCN.cs and AssemblyInfo.cs, found relative to the current
 * working directory, into a DLL whose name and references carry the version typed in tBoxVersion.
 * It then shows either the compiler errors or the compiler output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.CodeDom;

namespace LocaltionMaker
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Folder last chosen for cleaning. GetFileInfo strips it from every listed path, so it
        /// must be set before the walk starts; until then it is empty.
        /// </summary>
        string strRootPath = "";
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取文件信息
        /// </summary>
        private void GetFileInfo(string filePath)
        {
            List<string> fileList = new List<string>();
            DirectoryInfo theFolder = new DirectoryInfo(filePath);
            try
            {
                //遍历文件夹
                foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                {
                    // Subfolders whose names start with one of the three prefixes are walked
                    // recursively. Every other subfolder is deleted with all its contents. For
                    // example, "DevExpress.XtraGrid" is kept and walked, while "DevExpress.Utils"
                    // is removed.
                    if (NextFolder.Name.StartsWith("DevExpress.Xtra") || NextFolder.Name.StartsWith("DevExpress.PivotGrid") || NextFolder.Name.StartsWith("DevExpress.RichEdit"))
                        GetFileInfo(filePath + "\\" + NextFolder.Name);
                    else
                    {
                        NextFolder.Delete(true);
                        continue;
                    }
                }

                //遍历文件
                foreach (FileInfo NextFile in theFolder.GetFiles())
                {

                    // The test is a substring match on the full path, so "Grid.zh-CN.resx" is kept
                    // and "Grid.resx" is deleted. A kept file is listed without the root prefix,
                    // one per line.
                    if (NextFile.FullName.Contains(".zh-CN.resx"))
                        tBoxResult.Text += NextFile.FullName.Replace(strRootPath, "") + "\r\n";
                    else
                        NextFile.Delete();
                }

                // The folder is read again after both loops. If nothing survived, the folder
                // itself is removed, so a kept folder with no matching files disappears too, and
                // so can the chosen root.
                if (theFolder.GetFiles().Length == 0 && theFolder.GetDirectories().Length == 0)
                    theFolder.Delete();
            }
            catch (Exception e)
            {
                // Each recursive call has its own catch block. A failure ends the work on that
                // folder only, shows the message, and the parent's loop goes on with its next
                // subfolder.
                MessageBox.Show(e.Message);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog gDialog = new FolderBrowserDialog();
            gDialog.ShowNewFolderButton = false;
            gDialog.ShowDialog();
            // Cancelling the dialog leaves SelectedPath empty, so nothing is deleted, but the
            // completion text below is still appended.
            if (gDialog.SelectedPath != "")
            {
                // Deletion runs only when the path contains this marker. Otherwise a warning is
                // shown and the method returns before the completion text is appended.
                if (!gDialog.SelectedPath.Contains("dxKB_A421"))
                {
                    MessageBox.Show("语言包目录不正确,为避免风险请重新选择!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                strRootPath = gDialog.SelectedPath;

                GetFileInfo(gDialog.SelectedPath);
            }
            tBoxResult.Text += "清理完成!";
        }

        private void btnBuilder_Click(object sender, EventArgs e)
        {
            // tBoxVersion uses the mask "v00.0", and its text includes the literal v. For example,
            // "v12.1" yields DevExpress.Utils.Localization.v12.1.dll, written relative to the
            // working directory.
            string strDLLName = string.Format("DevExpress.Utils.Localization.{0}.dll",tBoxVersion.Text);
            Dictionary<string, string> providerOptions = new Dictionary<string, string>();
            CSharpCodeProvider pro = new CSharpCodeProvider(providerOptions);
             
            //定义生成的dll格式
            CompilerParameters cp = new CompilerParameters();
            //控制是否生成一个 exe 文件，要设置成 false，生成的是一个 dll，要用true的话，第2个参数必须为带有mian方法的类
            cp.GenerateExecutable = false;

            //设置生成的dll名字
            cp.OutputAssembly = strDLLName;
            //加入 System.dll 的引用
            cp.ReferencedAssemblies.Add("System.dll");

            cp.ReferencedAssemblies.Add("System.Core.dll");
            cp.ReferencedAssemblies.Add("System.Data.dll");
            cp.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            cp.ReferencedAssemblies.Add("System.Data.DataSetExtensions.dll");

            // Every versioned reference uses the same version text as the output name, so all of
            // them must exist for that version for the compile to succeed.
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.Charts.{0}.Core.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.Data.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.PivotGrid.{0}.Core.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.SpellChecker.{0}.Core.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.Utils.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraBars.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraCharts.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraEditors.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraGrid.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraLayout.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraNavBar.{0}.dll", tBoxVersion.Text)); 
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraPivotGrid.{0}.dll", tBoxVersion.Text)); 
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraReports.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraScheduler.{0}.Core.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraScheduler.{0}.Extensions.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraSpellChecker.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraTreeList.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraVerticalGrid.{0}.dll", tBoxVersion.Text));
            cp.ReferencedAssemblies.Add(string.Format("DevExpress.XtraWizard.{0}.dll", tBoxVersion.Text)); 
            //调用 CompileAssemblyFromFile 方法编译
            CompilerResults cr = pro.CompileAssemblyFromFile(cp, "LocalizerCN.cs", "AssemblyInfo.cs");
            //检查是否有编译错误
            if (cr.Errors.HasErrors)
            {
                // Each compiler error becomes one line, and the list replaces whatever the result
                // box held before.
                StringBuilder sb = new StringBuilder();
                foreach (CompilerError er in cr.Errors)
                {
                    sb.Append(er.ToString());
                    sb.Append(Environment.NewLine);
                }
                tBoxResult.Text=sb.ToString();  
            }
            else
            {

                // On success the compiler's own output lines are shown in place of the earlier
                // contents.
                StringBuilder sb = new StringBuilder();
                foreach (string output in cr.Output)
                {
                    sb.Append(output);
                    sb.Append(Environment.NewLine);
                }
                tBoxResult.Text = sb.ToString(); 
            }
            // The completion text is appended after either branch, whether or not the compile
            // succeeded.
            tBoxResult.Text += "编译完成!";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing the form also disposes it and the components it owns.
            Close();
        }
    }
}
