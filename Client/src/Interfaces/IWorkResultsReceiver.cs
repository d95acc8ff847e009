/*
 * Callbacks through which background work reports comments, errors, connection status and
 * completion; one ShowErrorWindow overload also takes the owner window.
 */
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Получатель результатов фоновой работы (основная форма)
    /// </summary>
    public interface IWorkResultsReceiver
    {
        void ShowComment(string comment);

        void ShowErrorWindow(string error, string errorDetail);

        void ShowErrorWindow(string error, string errorDetail, IWin32Window owner);

        void ShowInfoConnectionStatus(bool isConnected);

        void UpdateControls();

        void WorkCompleted();
    }
}
