/*
 * Starts a bundled executable from a fixed subfolder under the launcher's own directory, showing a
 * message box instead if that file is missing or starting it fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class Launcher
{
    [STAThread]
    private static void Main()
    {
        string exe = Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory,
            "软件本体\\胖头鱼_v0.4.1\\win-unpacked\\胖头鱼.exe");

        if (!File.Exists(exe))
        {
            MessageBox.Show("请先完整解压胖头鱼压缩包，并保留所有文件夹，再启动胖头鱼.exe。", "胖头鱼", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        try
        {
            ProcessStartInfo psi = new ProcessStartInfo(exe);
            // Relative paths the started program uses resolve against its own folder rather than
            // the launcher's.
            psi.WorkingDirectory = Path.GetDirectoryName(exe);
            psi.UseShellExecute = false;
            Process.Start(psi);
        }
        catch (System.ComponentModel.Win32Exception ex)
        {
            MessageBox.Show("启动失败：" + ex.Message, "胖头鱼", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
