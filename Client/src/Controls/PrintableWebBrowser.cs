using System.Windows.Forms;

namespace Client.Controls
{
    /// <summary>
    /// Браузер для просмотра и печати HTML-документа (HtmlDocuments): печать и параметры страницы - диалоги WebBrowser
    /// </summary>
    public class PrintableWebBrowser : WebBrowser
    {
    }
}
