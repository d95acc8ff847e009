using Client.Forms;

namespace Client.Classes
{
    /// <summary>
    /// Класс работы с настройками прокси
    /// </summary>
    public class ProxyAction
    {
        /// <summary>
        /// Класс параметров коннекта клиента
        /// </summary>
        private Set set = null;

        public ProxyAction(Set set)
        {
            this.set = set;
        }

        #region Работа с формой прокси

        /// <summary>
        /// Метод отображения формы настройки прокси
        /// </summary>
        public void ShowProxySettingsWindow()
        {
            // The form receives the current settings and its result replaces them, even if the
            // dialog was cancelled.
            using (ProxyAuthForm frm = new ProxyAuthForm(set))
            {
                frm.AskWindow = true;
                frm.ShowDialog();
                set = frm.GetSet;
                // Saving happens after every dialog close, so whatever the form returns is written
                // back.
                set.Save();
            }
        }

        #endregion
    }
}
