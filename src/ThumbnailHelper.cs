using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

//功能：文件与目录的小图标（PNG，base64），按后缀缓存于 8z.thumbs
public static class ThumbnailHelper
{
    /// <summary>
    /// GetExtension only returns "" or a dotted string, so this key cannot clash with an extension.
    /// </summary>
    private static readonly string FolderKey = "<folder>";
    private static Dictionary<string, string> icons = new Dictionary<string, string>();
    private static string thumbsFile = "";

    /// <summary>
    /// Reads one key, tab, base64 PNG per line. Lines without exactly one tab are skipped, and a
    /// later duplicate key wins. The cache is cleared first, so a reload replaces it.
    /// </summary>
    public static void Load(string file)
    {
        thumbsFile = file;
        icons.Clear();
        if (!File.Exists(file)) return;
        foreach (string line in File.ReadAllLines(file))
        {
            string[] pair = line.Split('\t');
            if (pair.Length == 2) icons[pair[0]] = pair[1];
        }
    }

    public static void Save()
    {
        // Save does nothing until Load has set the file path.
        if (thumbsFile.Length < 1) return;
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> pair in icons)
        {
            lines.Add(pair.Key + "\t" + pair.Value);
        }
        File.WriteAllLines(thumbsFile, lines);
    }

    public static string Thumbnail(string path)
    {
        // A trailing separator counts as a folder even when the path does not exist, e.g. a folder
        // inside an archive.
        bool folder = Directory.Exists(path) || path.EndsWith("\\") || path.EndsWith("/");
        // Lower-casing lets ".JPG" and ".jpg" share one icon. All files without an extension share
        // the key "".
        string key = folder ? FolderKey : Path.GetExtension(path).ToLower();
        if (!icons.ContainsKey(key))
        {
            //不存在的文件（如压缩包内的文件）暂用通用图标，不缓存
            if (!folder && !File.Exists(path)) return Img(Png(SystemIcons.WinLogo.ToBitmap()));
            // Only icons for real folders and existing files are cached.
            if (folder) icons[key] = Png(FolderBitmap());
            else using (Icon icon = Icon.ExtractAssociatedIcon(path)) icons[key] = Png(icon.ToBitmap());
        }
        return Img(icons[key]);
    }

    private static string Img(string png)
    {
        return "<img width=16 height=16 style='vertical-align:middle;' src='data:image/png;base64," + png + "'>";
    }

    /// <summary>
    /// Takes ownership of the bitmap and disposes it. The result is always scaled to 16x16.
    /// </summary>
    private static string Png(Bitmap bitmap)
    {
        using (bitmap)
        using (Bitmap small = new Bitmap(bitmap, 16, 16))
        using (MemoryStream stream = new MemoryStream())
        {
            small.Save(stream, ImageFormat.Png);
            return Convert.ToBase64String(stream.ToArray());
        }
    }

    //目录图标：黄色文件夹
    private static Bitmap FolderBitmap()
    {
        Bitmap bitmap = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(bitmap))
        {
            g.FillRectangle(Brushes.Goldenrod, 1, 2, 6, 3);
            g.FillRectangle(Brushes.Gold, 1, 4, 14, 10);
            g.DrawRectangle(Pens.DarkGoldenrod, 1, 4, 14, 10);
        }
        return bitmap;
    }
}
