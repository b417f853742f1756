// Stands for explorer.exe, the Windows shell, which a download's 打开文件夹 runs as
// explorer.exe /select,<file>. Small working replacement written from that call, since the shell is a host
// program that Linux lacks: a window titled with the file's folder that lists the folder's entries, with
// the file selected.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal static class Explorer
{
    [STAThread]
    private static void Main(string[] args)
    {
        // Mono splits the command line at spaces (a path with spaces is joined back) and drops its
        // backslashes, so "/home/a/Desktop\file.zip" arrives as "/home/a/Desktopfile.zip": the file is
        // found again on disk. One that is gone shows the home folder, as the shell shows its default one.
        string file = Locate("/", Path.GetFullPath(string.Join(" ", args).Substring("/select,".Length)));
        string folder = file == null ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : Path.GetDirectoryName(file);
        var list = new ListView { Dock = DockStyle.Fill, View = View.List, HideSelection = false };
        foreach (string entry in Directory.GetFileSystemEntries(folder).OrderBy(e => e, StringComparer.OrdinalIgnoreCase))
        {
            ListViewItem item = list.Items.Add(Path.GetFileName(entry) + (Directory.Exists(entry) ? "/" : ""));
            item.Selected = item.Focused = entry == file;
        }
        var form = new Form { Text = folder, Width = 640, Height = 420, StartPosition = FormStartPosition.CenterScreen };
        form.Controls.Add(list);
        form.Shown += (s, e) => list.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.EnsureVisible();
        Application.Run(form);
    }

    // The entry under dir whose path, less its separators, is rest; null when there is none.
    private static string Locate(string dir, string rest)
    {
        rest = rest.TrimStart('/');
        if (rest == "")
            return dir;
        foreach (string entry in Directory.GetFileSystemEntries(dir))
        {
            string name = Path.GetFileName(entry), found = rest == name ? entry : null;
            if (found == null && rest.StartsWith(name, StringComparison.Ordinal) && Directory.Exists(entry))
                found = Locate(entry, rest.Substring(name.Length));
            if (found != null)
                return found;
        }
        return null;
    }
}
