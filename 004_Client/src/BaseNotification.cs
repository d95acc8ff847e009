using System.Windows.Forms;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;

namespace Client
{
    /// <summary>
    /// Общий предок обработчиков квитанций и извещений
    /// </summary>
    public class BaseNotification
    {
    }

    /// <summary>
    /// Base handler of dispatch confirmations (ДП_ПДОТПР); the version classes override the operations.
    /// </summary>
    public class BasePDOTPR : BaseNotification
    {
        public BasePDOTPR(IClientProfile clientProfile, Set set)
        {
        }

        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }

        public virtual TicketInfo Deserialize(byte[] ticketContent)
        {
            return null;
        }

        public virtual void ShowDocPDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc, IWin32Window owner)
        {
        }

        public virtual byte[] SavePDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return null;
        }
    }

    /// <summary>
    /// Base handler of receipt confirmations (ДП_ПДПОЛ); the version classes override the operations.
    /// </summary>
    public class BasePDPOL : BaseNotification
    {
        public BasePDPOL(IClientProfile clientProfile, Set set)
        {
        }

        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
        }

        public virtual TicketInfo Deserialize(byte[] ticketContent)
        {
            return null;
        }

        public virtual void ShowDocPDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc, IWin32Window owner)
        {
        }

        public virtual byte[] SavePDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            return null;
        }
    }

    /// <summary>
    /// Base handler of annulment proposals (ДП_ПРАННУЛ).
    /// </summary>
    public class BasePRANNUL : BaseNotification
    {
        public BasePRANNUL(IClientProfile clientProfile, Set set)
        {
        }
    }

    /// <summary>
    /// Base handler of clarification notices (ДП_УВУТОЧ).
    /// </summary>
    public class BaseUVUTOCH : BaseNotification
    {
        public BaseUVUTOCH(IClientProfile clientProfile, Set set)
        {
        }
    }

    /// <summary>
    /// Base handler of error notices (ДП_ОШИБКА).
    /// </summary>
    public class BaseError : BaseNotification
    {
        public BaseError(IClientProfile clientProfile, Set set)
        {
        }
    }
}
