/// <summary>
/// Renders page numbers around CurrentPage as HTML, with the current page as plain text and every
/// other page as a link built from UrlFormat.
/// </summary>
public class Pager
{
    public int CurrentPage, PageSize, NumberButton, RecordCount;
    public string UrlFormat;
    public override string ToString()
    {
        // For example, 25 records at 10 per page give 3 pages, and page 5 with 4 buttons starts
        // the window at 3.
        int pages = (RecordCount + PageSize - 1) / PageSize, first = System.Math.Max(1, CurrentPage - NumberButton / 2);
        string html = "";
        for (int i = first; i <= pages && i < first + NumberButton; i++)
            html += i == CurrentPage ? i + " " : string.Format("<a href=\"" + UrlFormat + "\">{0}</a> ", i);
        return html;
    }
}
