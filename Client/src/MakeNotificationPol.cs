/*
 * Builds version-specific notification handlers: NotificationFactory reads a document's
 * FormatVersion and returns the 1.03 or 1.02 class for that notification kind. Every factory
 * method passes the same client profile and Set straight into the handler's constructor.
 * BaseIZVPOL is the base for the IZPOL handlers, and its virtual operations do nothing until a
 * subclass overrides them. Version selection happens once, at creation time, so callers then work
 * through the base type.
 */
using System;
using System.Threading;
using Client.Classes;
using Client.Classes.NotificationRealization;
using Client.Models;
using NLog;
using Ru.TorvaTro.Nalog;

namespace Client
{
    public class BaseIZVPOL : BaseNotification
    {
        private IClientProfile clientProfile = null;
        private Set set = null;

        /// <summary>
        /// Stores the profile and Set without any null checks; both stay fixed for the object's
        /// lifetime.
        /// </summary>
        public BaseIZVPOL(IClientProfile clientProfile, Set set)
        {
            this.clientProfile = clientProfile;
            this.set = set;
        }

        /// <summary>
        /// The empty bodies make each operation a no-op on a plain BaseIZVPOL, so the real work
        /// depends on which subclass the factory returned.
        /// </summary>
        public virtual void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, FileNameStruct fileNameParse,
                                  bool isCheckSign)
        {
        }

        public virtual void SendIzvFromSender(DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel,
                                              CancellationTokenSource cts)
        {
        }

        public virtual void SendIzvPolComfirmReceiver(DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel,
                                                      CancellationTokenSource cts)
        {
        }

        public virtual void SendIzvPolDoc(DocumentModel doc, IWorkResultsReceiver workRecv, OrgModel orgModel)
        {
        }

        /// <summary>
        /// Отправить итоговое извещение получения
        /// </summary>
        /// <param name="finalNotif"></param>
        /// <param name="workRecv"></param>
        /// <param name="orgModel"></param>
        public virtual void SendFinalIzvFromReceiver(DocumentModel finalNotif, IWorkResultsReceiver workRecv, OrgModel orgModel,
                                                     CancellationTokenSource cts)
        {
        }

        public virtual void SendIzvPolTicket(DocumentModel ticketModel, DocumentModel doc, IWorkResultsReceiver workRecv,
                                             OrgModel orgModel, CancellationTokenSource cts)
        {
        }
    }

    public class NotificationFactory
    {

        /// <summary>
        /// Создает объект нужного типа.
        /// </summary>
        /// <returns></returns>
        public BaseIZVPOL CreateIZVPOL(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            string format = null;
            // When no document exists yet, format 1.03 is assumed, so the 1.03 handler is built.
            if (doc == null)
            {
                format = "1.03";
            }
            else
            {
                format = doc.FormatVersion;
            }

            if (format == null)
                throw new ClientException("Версию документа не удалось разобрать");
            // The string comparison is exact and case-sensitive: "1.03" selects IZPOL_1_03, while
            // any other non-null value, such as "1.02", "1.04" or " 1.03", falls through to
            // IZPOL_1_02.
            if (format.Equals("1.03"))
            {
                return new IZPOL_1_03(clientProfile, set);
            }
            else
            {
                return new IZPOL_1_02(clientProfile, set);
            }
        }

        public BasePDOTPR CreatePDOTPR(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            // Unlike CreateIZVPOL, there is no default for a null document, so doc must be
            // non-null; only a null FormatVersion is turned into a ClientException.
            if (doc.FormatVersion == null)
                throw new ClientException("Версию документа не удалось разобрать");
            if (doc.FormatVersion.Equals("1.03"))
            {
                return new PDOTPR_1_03(clientProfile, set);
            }
            else
            {
                return new PDOTPR_1_02(clientProfile, set);
            }
        }


        /// <summary>
        /// Uses the same rule as CreatePDOTPR: exactly "1.03" gives the 1.03 class and every other
        /// non-null version gives 1.02.
        /// </summary>
        public BasePDPOL CreatePDPOL(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            if (doc.FormatVersion == null)
                throw new ClientException("Версию документа не удалось разобрать");
            if (doc.FormatVersion.Equals("1.03"))
            {
                return new PDPOL_1_03(clientProfile, set);
            }
            else
            {
                return new PDPOL_1_02(clientProfile, set);
            }
        }

        /// <summary>
        /// Only one version exists here, so no document is needed and nothing is checked.
        /// </summary>
        public BasePRANNUL CreatePRANNUL(IClientProfile clientProfile, Set set)
        {
            return new PRANNUL_1_01(clientProfile, set);
        }

        /// <summary>
        /// Создает объект нужного типа.
        /// </summary>
        /// <returns></returns>
        public BaseUVUTOCH CreateUVUTOCH(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            string format = null;
            // Uses the same null-document default and the same version split as CreateIZVPOL,
            // applied to the UVUTOCH handlers.
            if (doc == null)
            {
                format = "1.03";
            }
            else
            {
                format = doc.FormatVersion;
            }

            if (format == null)
                throw new ClientException("Версию документа не удалось разобрать");
            if (format.Equals("1.03"))
            {
                return new UVUTOCH_1_03(clientProfile, set);
            }
            else
            {
                return new UVUTOCH_1_02(clientProfile, set);
            }
        }

        /// <summary>
        /// The doc argument is never read, and the result is always ERROR_1_01 whatever its
        /// version.
        /// </summary>
        public BaseError CreateERROR(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            return new ERROR_1_01(clientProfile, set);
        }
    }
}
