/*
 * Builds two kinds of output from the file system. Traversal walks a folder recursively through
 * TraversalQueue and writes one row per item. The rows become tab-separated text, an HTML table or
 * an Excel 2003 XML workbook, chosen by the type string. FolderView lays out one column per path;
 * each column holds a folder breadcrumb and a paged, non-recursive listing of either a folder or
 * an archive. delegateProgress is handed to the traversal and is also called for each listed row.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;

//功能：目录遍历清单（Excel、HTML、Text）与目录浏览页面（分页、压缩预览）
public class FolderFetcher
{
    /// <summary>
    /// Rows per listing page. Pages are zero-based, so page 2 shows items 200 to 299.
    /// </summary>
    private const int PageSize = 100;

    public delegateFunc delegateProgress { get; set; }

    public string Traversal(string folder, string type)
    {
        TraversalQueue traversal = new TraversalQueue();
        traversal.Recursion = true;
        traversal.delegateProgress = delegateProgress;
        traversal.Execute(folder);

        // Trailing separators are trimmed so the root has one fixed form, e.g. C:\data\ becomes
        // C:\data, before each item's path is taken relative to it.
        string root = Path.GetFullPath(folder).TrimEnd('\\', '/');
        List<string[]> rows = new List<string[]>();
        // The header row is stored like any other row, so it appears in all three formats.
        rows.Add(new string[] { "名称Name", "字节数Bytes", "编码Encoding", "最后写入时间LastWriteTime" });
        foreach (InfoLite item in traversal.Items)
        {
            // Size and encoding stay empty for directories, and encoding is filled only for text
            // files.
            rows.Add(new string[] { item.RelativePath(root), item.IsFile ? item.Length.ToString() : "",
                item.IsFile ? EncodingName(item.FileInfo) : "", item.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") });
        }

        StringBuilder text = new StringBuilder();
        // Any type other than .txt or .html falls through to the Excel workbook.
        if (type == ".txt")
        {
            foreach (string[] row in rows) text.AppendLine(string.Join("\t", row));
        }
        else if (type == ".html")
        {
            text.Append(HtmlHelper.HTMLHead());
            text.AppendLine("<table border=1 bordercolor='#8888CC' width='100%' style='border-collapse:collapse;'>");
            foreach (string[] row in rows)
            {
                text.AppendLine("<tr><td>" + string.Join("</td><td>", row.Select(cell => WebUtility.HtmlEncode(cell))) + "</td></tr>");
            }
            text.AppendLine("</table>");
            text.Append(HtmlHelper.HTMLEnd());
        }
        else
        {
            //Excel 2003 XML（SpreadsheetML）
            text.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            text.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            text.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            text.AppendLine("<Worksheet ss:Name=\"8z\"><Table>");
            foreach (string[] row in rows)
            {
                text.Append("<Row>");
                foreach (string cell in row)
                {
                    long number;
                    // Cells that parse as a long, such as the byte counts, are typed Number. Dates
                    // and empty cells stay String.
                    text.Append("<Cell><Data ss:Type=\"" + (long.TryParse(cell, out number) ? "Number" : "String") + "\">" + SecurityElement.Escape(cell) + "</Data></Cell>");
                }
                text.AppendLine("</Row>");
            }
            text.AppendLine("</Table></Worksheet></Workbook>");
        }
        return text.ToString();
    }

    public string FolderView(List<string> paths, List<int> pages, bool showEncoding)
    {
        StringBuilder html = new StringBuilder();
        html.Append(HtmlHelper.HTMLHead());
        html.AppendLine("<table width='100%' style='border-collapse:collapse;'><tr>");
        for (int i = 0; i < paths.Count; i++)
        {
            // Integer division splits the width: two paths give 50% each, three give 33% each.
            html.AppendLine("<td valign=top width='" + (100 / paths.Count).ToString() + "%'>");
            // The column index starts at 1 to match the v1/p1 and v2/p2 hidden inputs in the page
            // head. pages needs an entry for every path.
            html.Append(FolderHelper.FolderSteps(i + 1, paths[i]));
            html.Append(Listing(i + 1, paths[i], pages[i], showEncoding));
            html.AppendLine("</td>");
        }
        html.AppendLine("</tr></table>");
        html.Append(HtmlHelper.HTMLEnd());
        return html.ToString();
    }

    //一个目录（不递归）或一个压缩包内的一页
    private string Listing(int index, string path, int page, bool showEncoding)
    {
        // An archive is opened only when the path is an existing file with an archive extension
        // and a 7z program path is set. Otherwise, a file path lists its parent folder.
        bool zip = File.Exists(path) && FileHelper.IsaZipFile(Path.GetExtension(path)) && ZipHelper.App7z.Length > 0;
        List<InfoLite> items = new List<InfoLite>();
        if (zip)
        {
            items = ZipHelper.ZipFileStructure(path);
        }
        else
        {
            DirectoryInfo folder = new DirectoryInfo(File.Exists(path) ? Path.GetDirectoryName(path) : path);
            foreach (DirectoryInfo d in folder.GetDirectories()) items.Add(new InfoLite(d));
            foreach (FileInfo f in folder.GetFiles()) items.Add(new InfoLite(f));
            // Folders and files are merged and then ordered by Sortname with an ordinal compare.
            items.Sort((a, b) => string.CompareOrdinal(a.Sortname, b.Sortname));
        }

        StringBuilder html = new StringBuilder();
        // Ceiling division: 250 items give (250+99)/100 = 3 pages, and no items give 0 pages and
        // no pager.
        int pageCount = (items.Count + PageSize - 1) / PageSize;
        if (pageCount > 1)
        {
            html.Append("<div>");
            for (int p = 0; p < pageCount; p++)
            {
                string number = (p + 1).ToString();
                // The current page is shown in bold; the other numbers call P with their
                // zero-based page.
                html.Append(p == page ? "<b>" + number + "</b> " : "<a href='javascript:void(0)' onclick=\"P(" + index.ToString() + "," + p.ToString() + ")\">" + number + "</a> ");
            }
            html.AppendLine("</div>");
        }
        html.AppendLine("<table width='100%' border=1 bordercolor='#CCCCCC' style='border-collapse:collapse;'>");
        // A page number past the end yields an empty table.
        foreach (InfoLite item in items.Skip(page * PageSize).Take(PageSize))
        {
            string name = WebUtility.HtmlEncode(zip ? item.FullName : item.Name);
            // Only folder listings get a V link. The path is escaped for the script string first
            // and then HTML-encoded for the attribute.
            if (!zip) name = "<a href='javascript:void(0)' onclick=\"V(" + index.ToString() + ",'" + WebUtility.HtmlEncode(FolderHelper.ScriptString(item.FullName)) + "')\">" + name + "</a>";
            // Folders get a trailing backslash before the thumbnail lookup.
            html.Append("<tr><td><nobr>" + ThumbnailHelper.Thumbnail(item.IsDirectory ? item.FullName + "\\" : item.FullName) + name + "</nobr></td>");
            html.Append("<td align=right>" + (item.IsFile ? FileHelper.FileSize(item.Length) : "") + "</td>");
            html.Append("<td>" + item.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") + "</td>");
            if (showEncoding) html.Append("<td>" + (!zip && item.IsFile ? EncodingName(item.FileInfo) : "") + "</td>");
            html.AppendLine("</tr>");
            // Progress is reported once per rendered row of the current page, not once per item
            // found.
            if (delegateProgress != null) delegateProgress(item.FullName);
        }
        html.AppendLine("</table>");
        return html.ToString();
    }

    //只对文本文件取编码
    private static string EncodingName(FileInfo file)
    {
        return FileHelper.IsTextFile(file.FullName) ? FileHelper.GetFileEncodingName(file) : "";
    }
}
