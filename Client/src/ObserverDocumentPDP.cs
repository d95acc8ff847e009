/*
 * Handles two kinds of incoming confirmation tickets in format version 1.02, one class per kind,
 * each built on a base handler. For each ticket, Write checks the signature and parses the XML
 * body. It then picks the ticket type by matching the ticket's file id against the ids already
 * recorded on the parent document, converts the send date and time, and stores the ticket in the
 * local database. Deserialize reads the same XML into a flat TicketInfo summary, while ShowDocPDF
 * and SavePDF pass the XML to a version-specific renderer that either shows a PDF or returns its
 * bytes. Both classes follow the same flow and differ only in their XML class, renderer and ticket
 * types.
 */
using System;
using Client.Models;
using Ru.TorvaTro.Nalog.Pdf;
using Ru.TorvaTro.Nalog.Pdf.Tickets;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Carries a single text value; the setter is private, so the text cannot change after
    /// construction.
    /// </summary>
    public class BaseShemaIsNotActualArgs
    {
        public BaseShemaIsNotActualArgs(string s)
        {
            Text = s;
        }

        public string Text { get; private set; }
    }

    /// <summary>
    /// Handler for tickets read with the DP_PDPOL 1.02 class and rendered by DP_PDPOL_Render_1_02.
    /// </summary>
    public class PDPOL_1_02 : BasePDPOL
    {
        /// <summary>
        /// Own copies of the constructor arguments, kept alongside the ones given to the base so
        /// Write can reach clientProfile.IData.
        /// </summary>
        IClientProfile clientProfile = null;
        Set set = null;

        public PDPOL_1_02(IClientProfile clientProfile, Set set)
            : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
            this.set = set;
        }

        #region Переопределенные методы


        /// <summary>
        /// Fills in ticketModel from its own XML and from the parent doc, then stores it. Every
        /// field is set before AddTicketToLDB, so the stored record is complete.
        /// </summary>
        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            // Only a CryptographicException marks the signature as invalid. Any other exception
            // from the check propagates, and the ticket is not stored.
            try
            {
                new CryptoAction().CheckSignature(ticketModel.FileContent, ticketModel.Signature);
                ticketModel.IsSignCorrect = true;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                ticketModel.IsSignCorrect = false;
            }

            Notification dl = new Notification(clientProfile, set);
            var parsResult = LoadDP_PDPOL(ticketModel.FileContent);

            // The file id is compared case-insensitively with the ticket ids recorded on doc, in a
            // fixed order. The first match sets the type; if none matches, TicketType keeps the
            // value it already had.
            if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmPolDoc]
                    , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmPolDoc;
            else if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmPolIzv]
                , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmPolIzv;
            else if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmPolUvutoch]
                , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmPolUvutoch;
            else if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmPolPok]
                , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmPolPok;

            // SendTime separates its parts with dots, so they are turned into colons before
            // parsing; for example, a SendTime of 14.30.05 becomes 14:30:05. SendTime must not be
            // null, or Replace throws.
            string dateTimeInfo = parsResult.Document.ConfirmInfo.SendDate + " " + parsResult.Document.ConfirmInfo.SendTime.Replace('.', ':');
            DateTime time = new DateTime();
            // Parsing follows the current culture. If it fails, TryParse leaves time at
            // default(DateTime), and that value is stored as CreateDate.
            DateTime.TryParse(dateTimeInfo, out time);
            ticketModel.CreateDate = time;
            ticketModel.FormatVersion = "1.02";
            clientProfile.IData.AddTicketToLDB(ticketModel);

        }

        /// <summary>
        /// Builds a summary from the raw ticket bytes without touching the database. Unlike Write,
        /// dateTimeSend keeps the original dots in the time.
        /// </summary>
        public override TicketInfo Deserialize(byte[] ticketContent)
        {
            var parsResult = LoadDP_PDPOL(ticketContent);
            TicketInfo ticketInfo = new TicketInfo();
            ticketInfo.idOperator = parsResult.Document.EdoOperatorInfo.Id;
            ticketInfo.INNOperator = parsResult.Document.EdoOperatorInfo.Inn;
            ticketInfo.idReceiver = parsResult.Document.RecipientInfo.Id;
            ticketInfo.parentDocName = parsResult.Document.ConfirmInfo.SendFileInfo.FileName;
            ticketInfo.dateTimeSend = parsResult.Document.ConfirmInfo.SendDate + " " + parsResult.Document.ConfirmInfo.SendTime;
            // Signer is optional, so signFIO stays unset without one. The three name parts are
            // joined by single spaces, and a null part becomes empty text, which leaves a doubled
            // or trailing space.
            if (parsResult.Document.Signer != null)
            {
                ticketInfo.signFIO = parsResult.Document.Signer.PersonName.FamilyName + " " +
                    parsResult.Document.Signer.PersonName.Name + " " + parsResult.Document.Signer.PersonName.MiddleName;
            }

            return ticketInfo;
        }

        public override void ShowDocPDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc, IWin32Window owner)
        {
            // AuthInfo.ShowSign decides whether the signature bytes reach the renderer; when it is
            // false, the renderer gets null instead.
            var render = AuthInfo.ShowSign
                ? new DP_PDPOL_Render_1_02(xml, sign, clientData, baseDoc, docTypeName)
                : new DP_PDPOL_Render_1_02(xml, null, clientData, baseDoc, docTypeName);
            render.Display(owner);
        }

        /// <summary>
        /// Uses the same renderer choice as ShowDocPDF, but returns the rendered bytes instead of
        /// opening a window.
        /// </summary>
        public override byte[] SavePDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            var render = AuthInfo.ShowSign
                ? new DP_PDPOL_Render_1_02(xml, sign, clientData, baseDoc, docTypeName)
                : new DP_PDPOL_Render_1_02(xml, null, clientData, baseDoc, docTypeName);
            return render.Save();
        }

        #endregion

        /// <summary>
        /// Deserializes the ticket XML into the 1.02 class. Errors from the deserializer propagate
        /// to Write or Deserialize.
        /// </summary>
        Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02 LoadDP_PDPOL(byte[] xml)
        {
            var dp_pdpol = new Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02();

            dp_pdpol = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDPOL.DP_PDPOL_v1_02>(xml);
            return dp_pdpol;
        }
    }

    /// <summary>
    /// Follows the same flow as PDPOL_1_02 for tickets read with the DP_PDOTPR 1.02 class, with its
    /// own renderer and ticket types.
    /// </summary>
    public class PDOTPR_1_02 : BasePDOTPR
    {
        IClientProfile clientProfile = null;
        Set set = null;

        public PDOTPR_1_02(IClientProfile clientProfile, Set set)
            : base(clientProfile, set)
        {
            this.clientProfile = clientProfile;
            this.set = set;
        }

        #region Переопределенные методы

        public override void Write(IOperator oper, DocumentModel ticketModel, DocumentModel doc, bool isCheckSign)
        {
            try
            {
                new CryptoAction().CheckSignature(ticketModel.FileContent, ticketModel.Signature);
                ticketModel.IsSignCorrect = true;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                ticketModel.IsSignCorrect = false;
            }

            Notification dl = new Notification(clientProfile, set);
            var parsResult = LoadDP_PDOTPR(ticketModel.FileContent);

            var fileName = parsResult.Document.ConfirmInfo.SendFileInfo.FileName;

            Ru.TorvaTro.Nalog.FileNameStruct fileData = null;
            if (fileName != null)
            {
                fileData = Classes.NalogAction.ParseFileName(fileName);
            }

            // Matches against the ConfirmOtp and ConfirmOtpr ticket ids of doc, using the same
            // case-insensitive, first-match rule as PDPOL_1_02.
            if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmOtpDoc]
                    , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmOtpDoc;
            else if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmOtprIzv]
                , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmOtprIzv;
            else if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmOtprUvutoch]
                , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmOtprUvutoch;
            else if (string.Equals(ticketModel.FileId, doc.ExistingTickets[AllTicketsTypes.ConfirmOtprPok]
                , StringComparison.OrdinalIgnoreCase))
                ticketModel.TicketType = AllTicketsTypes.ConfirmOtprPok;

            // Same time conversion as PDPOL_1_02: dots become colons, and a failed parse stores
            // default(DateTime).
            string dateTimeInfo = parsResult.Document.ConfirmInfo.SendDate + " " + parsResult.Document.ConfirmInfo.SendTime.Replace('.', ':');
            DateTime time = new DateTime();
            DateTime.TryParse(dateTimeInfo, out time);
            ticketModel.CreateDate = time;
            ticketModel.FormatVersion = "1.02";
            clientProfile.IData.AddTicketToLDB(ticketModel);

        }

        public override TicketInfo Deserialize(byte[] ticketContent)
        {
            var parsResult = LoadDP_PDOTPR(ticketContent);
            TicketInfo ticketInfo = new TicketInfo();
            ticketInfo.idOperator = parsResult.Document.EdoOperatorInfo.Id;
            ticketInfo.INNOperator = parsResult.Document.EdoOperatorInfo.Inn;
            ticketInfo.idReceiver = parsResult.Document.RecipientInfo.Id;
            ticketInfo.parentDocName = parsResult.Document.ConfirmInfo.SendFileInfo.FileName;
            ticketInfo.dateTimeSend = parsResult.Document.ConfirmInfo.SendDate + " " + parsResult.Document.ConfirmInfo.SendTime;
            if (parsResult.Document.Signer != null)
            {
                ticketInfo.signFIO = parsResult.Document.Signer.PersonName.FamilyName + " " +
                    parsResult.Document.Signer.PersonName.Name + " " + parsResult.Document.Signer.PersonName.MiddleName;
            }

            return ticketInfo;

        }

        /// <summary>
        /// Renders with DP_PDOTPR_Render_1_02 and passes the signature only when AuthInfo.ShowSign
        /// is true.
        /// </summary>
        public override void ShowDocPDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc, IWin32Window owner)
        {
            var render = AuthInfo.ShowSign
                ? new DP_PDOTPR_Render_1_02(xml, sign, clientData, baseDoc, docTypeName)
                : new DP_PDOTPR_Render_1_02(xml, null, clientData, baseDoc, docTypeName);
            render.Display(owner);
        }

        public override byte[] SavePDF(byte[] xml, byte[] sign, ClientData clientData, string docTypeName, string baseDoc)
        {
            var render = AuthInfo.ShowSign
                ? new DP_PDOTPR_Render_1_02(xml, sign, clientData, baseDoc, docTypeName)
                : new DP_PDOTPR_Render_1_02(xml, null, clientData, baseDoc, docTypeName);
            return render.Save();
        }

        #endregion

        Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02 LoadDP_PDOTPR(byte[] xml)
        {
            var dp_pdotpr = new Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02();

            dp_pdotpr = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Ru.TorvaTro.Nalog.DP_PDOTPR.DP_PDOTPR_v1_02>(xml);
            return dp_pdotpr;
        }
    }



}
