/*
 * Supplies the shared head and tail of the HTML pages that FolderFetcher builds. Clicks in a page
 * run the V or P script, which only stores a value in a hidden input and does not navigate.
 */
using System.Text;

//功能：页面框架
//说明：各功能页面的头部与尾部；V(i,path)与P(i,page)写入隐藏变量，由 Form1.timer1_Tick 读取并清空。
public static class HtmlHelper
{
    public static string HTMLHead()
    {
        StringBuilder html = new StringBuilder();
        html.AppendLine("<!DOCTYPE html>");
        html.AppendLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'><title>8z</title>");
        html.AppendLine("<script>");
        html.AppendLine("function V(i, path) { document.getElementById('v' + i).value = path; }");
        html.AppendLine("function P(i, page) { document.getElementById('p' + i).value = page; }");
        html.AppendLine("</script></head><body>");
        // The ids end in 1 or 2, which is the column index that FolderFetcher passes to V and P.
        html.AppendLine("<input type='hidden' id='v1' value=''><input type='hidden' id='v2' value=''><input type='hidden' id='p1' value=''><input type='hidden' id='p2' value=''>");
        return html.ToString();
    }

    public static string HTMLEnd()
    {
        return "</body></html>";
    }
}
