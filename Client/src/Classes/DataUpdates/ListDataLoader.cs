/*
 * Reads the main form's document list from the local database by passing the call through to the
 * IData of the client profile given to the constructor.
 */
using System.Collections.Generic;
using Client.Interfaces;
using Client.Models;

namespace Client.Classes.DataUpdates
{
    /// <summary>
    /// Загрузчик списков данных основной формы из локальной БД
    /// </summary>
    public class ListDataLoader : IListLoader
    {
        private readonly IClientProfile clientProfile = null;

        public ListDataLoader(IClientProfile clientProfile)
        {
            this.clientProfile = clientProfile;
        }

        public List<DocumentModel> LoadDocuments()
        {
            return clientProfile.IData.GetDocumentList();
        }
    }
}
