// Plain stand-in for Windows Notepad (a host program that is not on this system), which the program starts
// with Process.Start("notepad.exe", file) to show its log and its link lists. Built as notepad.exe beside
// the program's exe; it shows the file, read-only.
using System;
using System.IO;
using System.Windows.Forms;

static class Notepad
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Form form = new Form { Text = Path.GetFileName(args[0]) + " - Notepad", Width = 700, Height = 500 };
        form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = File.ReadAllText(args[0]) });
        Application.Run(form);
    }
}
