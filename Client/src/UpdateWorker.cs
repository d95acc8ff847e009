using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Client.Enums;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Реализует логику обновления данных в ИС Абонент
    /// </summary>
    public class UpdateWorker
    {
        private readonly IWorkResultsReceiver workRecv;
        private Set set = new Set();
        private readonly IOperator oper;
        private bool isPutSign = true;
        private bool isPeriodRise = false;
        private readonly IClientProfile clientProfile=null;
        private int COUNT_DOCS_UPDATING;
        private CancellationTokenSource cts = new CancellationTokenSource();

        private DataRenewer dataRenewer = null;

        public UpdateWorker(Set set, IWorkResultsReceiver workRecv, IClientProfile clientProfile, bool isPutSign)
        {
            this.workRecv = workRecv;
            this.set = set;
            this.clientProfile = clientProfile;
            this.isPutSign = isPutSign;
            dataRenewer = new DataRenewer(clientProfile, workRecv, set);
            SetCountDocUpdating(set);
        }

        /// <summary>
        /// Batch size is 1 on a slow connection and 50 otherwise. It is recalculated whenever the
        /// settings change.
        /// </summary>
        private void SetCountDocUpdating(Set set)
        {
            if (set.IsSlowConnect)
                COUNT_DOCS_UPDATING = 1;
            else
                COUNT_DOCS_UPDATING = 50;
        }

        /// <summary>
        /// Обновляет настройки
        /// </summary>
        public void UpdateSettings(Set set)
        {
            this.set = set;
            dataRenewer.UpdateSettings(set);
            SetCountDocUpdating(set);
        }

        /// <summary>
        /// Обновление с сервера
        /// </summary>
        /// <param name="isReloadAll"></param>
        /// <returns></returns>
        public bool StartUpdate(bool isReloadAll, bool resendTickets)
        {
            isPeriodRise = isReloadAll;
            Utils utils = new Utils();
            var loadPeriod = utils.LoadPeriod(set);
            var timeStamp = clientProfile.IData.ReturnLastTimeStamp();

            var docIdMass = GetNewDocIds(loadPeriod, isReloadAll, timeStamp);

            //если нет новых документов согласно ts, то ищем документы из ЛБД, по которым не было выполнено сохранение квитка
            //ограничиваем поиск по указанию даты в настройках
            if (docIdMass == null || docIdMass.Length==0)
            {
                // Fallback order when the sync marker yields nothing: first documents missing from
                // the local database, then, only if both resendTickets and isPutSign are set,
                // documents with incomplete tickets.
                if (StartFindDocsNotInLDB(loadPeriod))
                    return true;
                else if (resendTickets && isPutSign)
                {
                    //если все документы загружены в ЛБД, то ищем везде где размер кеш-квитка меньше 1кб, 
                    //т.е. или нет статуса, экз.листа, или вообще нет квитка.
                    //по этим документам запрашиваем сервер
                    return StartFindMissTickets(loadPeriod);
                }
                else
                    workRecv.ShowComment("-");

                return false;
            }
            
            StartUpdateWork(docIdMass,true);
            return true;
        }


        /// <summary>
        /// определяем документы без квитков и запускаем задачу по обработке
        /// </summary>
        /// <param name="loadPeriod"></param>
        /// <returns></returns>
        private bool StartFindMissTickets(DateTime loadPeriod)
        {
            Task<List<DocumentModel>> getInvalidDocs;
            //берем только 50, иначе будет "сервер слишком долго отвечает на запрос"
            string[] docIdMiss = GetDocIdsMissTickets(loadPeriod, 50, set.AutoSendIzvPolSF);
            if (docIdMiss == null || docIdMiss.Length == 0)
            {
                workRecv.ShowComment("-");
                return false;
            }

            getInvalidDocs =
                new Task<List<DocumentModel>>(o => GetBaseDocInfo(cts, docIdMiss), cts.Token);
            // The missing-ticket run never saves the sync marker, because it is passed false.
            var getTickets = getInvalidDocs.ContinueWith(o => GetAndSendTickets(cts, getInvalidDocs.Result, false),
                TaskContinuationOptions.AttachedToParent);
            getTickets.ContinueWith(o => WorkComlited(), TaskContinuationOptions.ExecuteSynchronously);
            getInvalidDocs.Start();
             
            return true;
        }
        

        /// <summary>
        /// Запускает массив задач обработки документов
        /// </summary>
        /// <param name="docIdMass"></param>
        /// <param name="needUpdateTimestamp"></param>
        /// <returns></returns>
        private bool StartUpdateWork(string[] docIdMass, bool needUpdateTimestamp)
        {
            Task<List<DocumentModel>> updateTask =
                new Task<List<DocumentModel>>(o => GetBaseDocInfo(cts, docIdMass), cts.Token);
            // The same token source is captured by every step of the chain. If it is cancelled,
            // steps that take cts.Token are skipped, and the steps after them see a cancelled
            // antecedent. Reading .Result from a cancelled or faulted antecedent throws
            // AggregateException.
            var loadContent = updateTask.ContinueWith(o => LoadDocSignature(cts, updateTask.Result),
                cts.Token, TaskContinuationOptions.AttachedToParent, TaskScheduler.Default);
            var setLoadInLDB = loadContent.ContinueWith(o => SetDocsInLDB(cts.Token, loadContent.Result),
                cts.Token, TaskContinuationOptions.AttachedToParent, TaskScheduler.Default);
            var signedDocs = setLoadInLDB.ContinueWith(o => CheckDocumentSignOnly(cts.Token, setLoadInLDB.Result),
                TaskContinuationOptions.AttachedToParent);

            // Sending tickets, completing the work and resetting the token are three sibling
            // continuations of signedDocs, so their relative order is not guaranteed.
            // StartMainUpdate can replace cts while GetAndSendTickets is still checking the old
            // source.
            signedDocs.ContinueWith(o => GetAndSendTickets(cts, signedDocs.Result, needUpdateTimestamp),
               TaskContinuationOptions.AttachedToParent);
            
            signedDocs.ContinueWith(o => WorkComlited(), 
                TaskContinuationOptions.ExecuteSynchronously);

            // A fresh token source is created here so the next session is not affected by a
            // cancellation of this one.
            signedDocs.ContinueWith(o => StartMainUpdate(),
                TaskContinuationOptions.ExecuteSynchronously);

            updateTask.Start();

            return true;
        }

        /// <summary>
        /// Ищет документы, по которым нет информации в ЛБД (или в части её)
        /// и запускает эту задачу
        /// </summary>
        /// <param name="fromDate"></param>
        /// <returns></returns>
        private bool StartFindDocsNotInLDB(DateTime? fromDate)
        {
            var docIdMass=GetDocIdsNotInLDB(fromDate);
            // The result of the lookup is overwritten with null, so this method always reports
            // that there is nothing to do.
            docIdMass = null;
            if (docIdMass == null || docIdMass.Length == 0)
            {
                workRecv.ShowComment("-");
                return false;
            }
            //скрываем ошибки кеш квитков, поскольку, данное действие вызвано извне и необходимо на не привязывать
            //к самой таблице
            return StartUpdateWork(docIdMass,false);
        }

        /// <summary>
        /// Обновление только указанного документа
        /// </summary>
        /// <param name="docId"></param>
        public void UpdateSingleDoc(string docId)
        {
            // Cancels any running batch before the single-document update starts, because that
            // update would otherwise share the local database with it. The token is renewed only
            // after this task ends.
            cts.Cancel();
            Task updateTask = new Task(()=> UpdateSelectedDoc(docId));
            updateTask.ContinueWith(o => StartMainUpdate(),
                TaskContinuationOptions.ExecuteSynchronously);
            updateTask.Start();
        }

        /// <summary>
        /// 220120150 - синхронное выполнение
        /// Обновление только указанного документа синхронно
        /// </summary>
        /// <param name="docId"></param>
        public void UpdateSingleDocSync(string docId)
        {
            UpdateSelectedDoc(docId);
        }

        /// <summary>
        /// Обновление группы документов
        /// </summary>
        /// <param name="docMass"></param>
        public void UpdateGroupOfDocs(string[] docMass)
        {
            // Cancels the current chain and then immediately replaces the source. The old tasks
            // keep the old, cancelled source, while this new chain works with the fresh one.
            cts.Cancel();
            StartMainUpdate();
            if (docMass == null || docMass.Length == 0)
            {
                workRecv.ShowComment("-");
                return;
            }

            // This chain loads document data together with signatures and does not call
            // SetDocsInLDB separately, unlike StartUpdateWork.
            Task<List<DocumentModel>> smallTask =
                new Task<List<DocumentModel>>(() => GetBaseDocInfo(cts, docMass));
            var loadContent = smallTask.ContinueWith(o => LoadDocDataAndSignature(cts, smallTask.Result),
                TaskContinuationOptions.AttachedToParent);
            var signedDocs = loadContent.ContinueWith(o => CheckDocumentSignOnly(cts.Token, loadContent.Result),
                TaskContinuationOptions.AttachedToParent);

            signedDocs.ContinueWith(o => GetAndSendTickets(cts, signedDocs.Result, true),
               TaskContinuationOptions.AttachedToParent);

            signedDocs.ContinueWith(o => WorkComlited(),
                TaskContinuationOptions.ExecuteSynchronously);

            signedDocs.ContinueWith(o => StartMainUpdate(),
                TaskContinuationOptions.ExecuteSynchronously);

            smallTask.Start();
        }

        //Попытка повторной отправки квитков у оригиналов
        private void SendTicketsAgain(DateTime loadPeriod)
        {
            Action(delegate(OrgModel o)
            {
                dataRenewer.SendTicketsAgain(isPutSign,loadPeriod);
            });
        }

        #region События обработки документов


        /// <summary>
        /// Получает базовую информацию из SQliteSoapWebservice.asmx по выбранным документам
        /// </summary>
        private List<DocumentModel> GetBaseDocInfo(CancellationTokenSource cts, string[] docIdMass)
        {
            // Splits the ids into batches of COUNT_DOCS_UPDATING, which is 1 on a slow connection
            // and 50 otherwise. For example, 120 ids give batches of 50, 50 and 20.
            var partedIds = GetPartedStringMass(docIdMass, COUNT_DOCS_UPDATING);

            List<DocumentModel> docList = new List<DocumentModel>();

            if (cts.Token.IsCancellationRequested)
                return docList;

            // The whole batch loop runs inside one error wrapper, so an exception in one batch
            // stops the remaining batches. The documents collected so far are still returned.
            Action(delegate(OrgModel o)
            {
                foreach (string[] strMassItem in partedIds)
                {
                    var content = dataRenewer.GetBaseInfo(strMassItem, isPutSign, cts);
                    dataRenewer.FillResultCollection(docList, content);
                }
                // Archiving runs only after every batch has succeeded, because an exception skips
                // this line.
                ArchivTransactedDocs();
            });

            return docList;
        }

        /// <summary>
        /// Загрузка информации документа из Web-сервиса
        /// </summary>
        private List<DocumentModel> LoadDocDataAndSignature(CancellationTokenSource cts, List<DocumentModel> docList)
        {
            var partedDocs =
                GetPartedDocCollection(docList, COUNT_DOCS_UPDATING);

            List<DocumentModel> resultCollection = new List<DocumentModel>();

            ActionDeserial(delegate(OrgModel o)
            {
                foreach (var partMassItems in partedDocs)
                {
                    var content = dataRenewer.LoadDocDataAndSignature(partMassItems, isPutSign, cts);

                    dataRenewer.FillResultCollection(resultCollection, content);
                }
            });

            return resultCollection;
        }

        /// <summary>
        /// Загрузка информации документа из Web-сервиса
        /// </summary>
        private List<DocumentModel> LoadDocSignature(CancellationTokenSource cts, List<DocumentModel> docList)
        {
            // Returns null on cancellation. The next steps receive this null as their document
            // list.
            if (cts.Token.IsCancellationRequested)
                return null;

            var partedDocs =
                GetPartedDocCollection(docList, COUNT_DOCS_UPDATING);

            List<DocumentModel> resultCollection = new List<DocumentModel>();

            ActionDeserial(delegate(OrgModel o)
            {
                
                foreach (var partMassItems in partedDocs)
                {
                    var content = dataRenewer.LoadDocSignature(partMassItems, isPutSign, cts);

                    dataRenewer.FillResultCollection(resultCollection, content);
                }
            });

            return resultCollection;
        }

        /// <summary>
        /// проверяет наличие квитка, если одно из условий == false, то отправляет экз.лист в статус прочтено и
        /// отправляет квиток прочтения
        /// </summary>
        /// <param name="cts"></param>
        /// <param name="docList"></param>
        /// <param name="needUpdateTimestamp"></param>
        /// <returns></returns>
        private List<DocumentModel> GetAndSendTickets(CancellationTokenSource cts, 
            List<DocumentModel> docList, 
            bool needUpdateTimestamp)
        {
            var partedDocs =
                GetPartedDocCollection(docList, COUNT_DOCS_UPDATING);
            List<DocumentModel> resultCollection = new List<DocumentModel>();
            // The cancellation check comes after partitioning, so a null docList throws before
            // this point. On cancellation the input is returned unchanged, not an empty result.
            if (cts.Token.IsCancellationRequested)
                return docList;
            Action(delegate(OrgModel o)
            {
                foreach (var partMassItems in partedDocs)
                {
                    var result = dataRenewer.GetAndSendTickets(partMassItems, isPutSign, cts);

                    dataRenewer.FillResultCollection(resultCollection, result);
                }

                // Orders by the 8-byte sync marker read as a big-endian number: on a little-endian
                // machine the bytes are reversed first so the last byte is least significant. For
                // example, bytes 00 00 00 00 00 00 01 02 give 258. The order matters because
                // UpdateDocTimestamp receives the sorted sequence, not a single maximum value.
                var orderedCollection = resultCollection.OrderBy(x => BitConverter.IsLittleEndian
                                ? BitConverter.ToInt64(x.TimeStamp.AsEnumerable().Reverse().ToArray(), 0)
                                : BitConverter.ToInt32(x.TimeStamp, 0));

                //если необходимо обновить таймстемп, то выбираем максимальный таймстемп и 
                //сохраняем его в БД
                if (orderedCollection != null && needUpdateTimestamp)
                {
                    // The lock is taken on a query object that is local to this call, so no other
                    // thread locks the same object.
                    lock (orderedCollection)
                    {
                        dataRenewer.UpdateDocTimestamp(isPutSign, orderedCollection);
                    }
                }

            });
            // Квитанции меняют статусы документов: список перечитывается после них, а не только по завершении работы
            workRecv.UpdateControls();
            return resultCollection;
        }

        /// <summary>
        /// Проверяет действительность подписей документа
        /// </summary>
        /// <param name="token"></param>
        /// <param name="docList"></param>
        /// <returns></returns>
        private List<DocumentModel> CheckDocumentSignOnly(CancellationToken token, List<DocumentModel> docList)
        {
            Action(delegate(OrgModel o)
            {
                dataRenewer.CheckSignOnly(docList, isPutSign, token);
            });
            return docList;
        }

        /// <summary>
        /// Проводит запись обновленных документов в ЛБД
        /// </summary>
        /// <param name="token"></param>
        /// <param name="docList"></param>
        /// <returns></returns>
        private List<DocumentModel> SetDocsInLDB(CancellationToken token, List<DocumentModel> docList)
        {
            Action(delegate(OrgModel o)
            {
                dataRenewer.SetDocsInLDB(docList, token);
            });
            return docList;
        }

        #endregion



        /// <summary>
        /// Обновление выбранного документа
        /// </summary>
        private void UpdateSelectedDoc(string docId)
        {
            Action(delegate(OrgModel o)
            {
                dataRenewer.UpdateDoc(docId, isPutSign);
                workRecv.WorkCompleted();
            });
        }


        /// <summary>
        /// Начинает новую сессию обновления, совершая сброс токена
        /// </summary>
        private void StartMainUpdate()
        {
            cts = new CancellationTokenSource();
        }


        #region Придаток выполнения работы сессии

        /// <summary>
        /// Сбрасывает очередь в AbonentData
        /// </summary>
        private void WorkComlited()
        {
            Action(delegate(OrgModel o)
            {
                dataRenewer.CleanQueue();
            });
            workRecv.WorkCompleted();
        }


        #endregion


        #region Обертки над Action - внутренние методы, фильтрующие ошибки


        private delegate void TaskAction(OrgModel orgModel);

        /// <summary>
        /// Runs the action with the current organization data. Known exception types are reported
        /// to the user and logged, and none of them propagate to the caller. Any other exception
        /// type escapes.
        /// </summary>
        private void Action(TaskAction action)
        {
            //создаем объект Org, сохраняет в памяти
            OrgModel orgModel = new OrgModel
            {
                CompanyId = ClientInfo.CompanyId,
                CompanyName = ClientInfo.CompanyName,
                INN = ClientInfo.INN,
                KPP = ClientInfo.KPP,
                IsPersonal = ClientInfo.IsPersonal,
                FirstName = ClientInfo.FirstName,
                LastName = ClientInfo.LastName,
                SecondName = ClientInfo.SecondName
            };

            //это все признаки контрагента, которые записываются в БД
            dataRenewer.SetOrgData(orgModel);

            try
            {
                if (action != null)
                    action(orgModel);
            }
            catch (ClientException ex)
            {
                workRecv.ShowErrorWindow(ex.Message, ex.StackTrace);
                Log.Create(ex,set.DBPath);

            }
            catch (OperatorException ex)
            {
                workRecv.ShowErrorWindow(ex.Message, ex.ReturnCodeDescription);
                Log.Create(ex, set.DBPath);
            }
            catch (WebException ex)
            {
                // A network failure only switches the connection indicator off and shows no error
                // window.
                workRecv.ShowInfoConnectionStatus(false);
                Log.Create(ex, set.DBPath);
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                workRecv.ShowErrorWindow("Не удалось выполнить криптографическую операцию", ex.Message);
                Log.Create(ex, set.DBPath);
            }
            catch (AggregateException ex)
            {
                StringBuilder stbMessage = new StringBuilder();
                // Records each inner failure against the file id taken from its Data. An inner
                // exception without a "FileId" entry throws a NullReferenceException out of this
                // handler.
                foreach (var item in ex.InnerExceptions)
                    clientProfile.IData.InsertErrorData(item.Data["FileId"].ToString(), ErrorType.TicketCorrupt, ex.Message);                
            }   
        }

        /// <summary>
        /// Same as Action, except that for aggregated failures it stores the file id, the file name
        /// and the message for each failed file. The StringBuilder is not cleared between items, so
        /// each stored message also contains the text of the earlier items.
        /// </summary>
        private void ActionDeserial(TaskAction action)
        {
           
            //создаем объект Org, сохраняет в памяти
            OrgModel orgModel = new OrgModel
            {
                CompanyId = ClientInfo.CompanyId,
                CompanyName = ClientInfo.CompanyName,
                INN = ClientInfo.INN,
                KPP = ClientInfo.KPP,
                IsPersonal = ClientInfo.IsPersonal,
                FirstName = ClientInfo.FirstName,
                LastName = ClientInfo.LastName,
                SecondName = ClientInfo.SecondName
            };

            //это все признаки контрагента, которые записываются в БД
            dataRenewer.SetOrgData(orgModel);

            try
            {
                if (action != null)
                    action(orgModel);
            }
            catch (ClientException ex)
            {
                workRecv.ShowErrorWindow(ex.Message, ex.StackTrace);
                Log.Create(ex, set.DBPath);

            }
            catch (OperatorException ex)
            {
                workRecv.ShowErrorWindow(ex.Message, ex.ReturnCodeDescription);
                Log.Create(ex, set.DBPath);
            }
            catch (WebException ex)
            {
                workRecv.ShowInfoConnectionStatus(false);
                Log.Create(ex, set.DBPath);
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                workRecv.ShowErrorWindow("Не удалось выполнить криптографическую операцию", ex.Message);
                Log.Create(ex, set.DBPath);
            }
            catch (AggregateException ex)
            {
                
                StringBuilder stbMessage = new StringBuilder();
                foreach (var item in ex.InnerExceptions)
                {
                    stbMessage.AppendLine("ИД файла: " + item.Data["FileId"].ToString());
                    stbMessage.AppendLine("Имя файла:" + item.Data["FileName"].ToString());
                    stbMessage.AppendLine(item.Message);
                    clientProfile.IData.InsertErrorData(item.Data["FileId"].ToString(), ErrorType.TicketCorrupt, stbMessage.ToString());
                }
            }
            
        }
        #endregion


        #region Получение данных из ЛБД

        /// <summary>
        /// Получает данные об id новых документов на сервере
        ///  - те, по которым ЛБД не имеет данных (по TimeStamp)
        /// </summary>
        /// <returns></returns>
        private string[] GetNewDocIds(DateTime loadPeriod, bool isReloadAll, byte[] lastTimeStamp)
        {
            string[] docIdMass = null;
            Action(delegate(OrgModel o)
            {
                //если нет прав на исходящие документы, то возвращает пустой массив
                if (!ClientInfo.GlobalPermissions.Inbox && !ClientInfo.GlobalPermissions.Outbox)
                {
                    docIdMass = new string[0];
                }
                else if (isReloadAll)
                {
                    //т.к. в массиве сейчас содержимое тегов fd:Envelope, 100 документов почти весят 10 мб
                    //поэтому запрашиваем документы за период
                    docIdMass = clientProfile.Operator._GetDocListFromDate(loadPeriod);
                }
                else
                {
                    docIdMass = clientProfile.Operator._GetDocListRowVersionFromDate(lastTimeStamp,loadPeriod);
                }

                // Reached only when the request did not throw, so it marks the connection as
                // available.
                workRecv.ShowInfoConnectionStatus(true);
            });
            // Stays null if the request failed inside the wrapper. The caller treats null the same
            // as an empty result.
            return docIdMass;
        }
        /// <summary>
        /// Получает данные из ЛБД об id документов, по которым не получены квитки
        /// </summary>
        /// <param name="loadPeriod"></param>
        /// <param name="top"></param>
        /// <param name="isSendIzv"></param>
        /// <returns></returns>
        private string[] GetDocIdsMissTickets(DateTime loadPeriod, int top, bool isSendIzv)
        {
            string[] docIdMass = null;
            Action(delegate(OrgModel o)
            {
                if (!ClientInfo.GlobalPermissions.Inbox && !ClientInfo.GlobalPermissions.Outbox)
                {
                    docIdMass = new string[0];
                }
                else
                {
                    docIdMass = clientProfile.Operator._GetDocListMissTickets(top,isSendIzv,loadPeriod);
                }
            });
            return docIdMass;
        }

        /// <summary>
        /// Получает данные из Web-сервиса об id документов, по которым не получены записи в ЛБД
        /// </summary>
        /// <param name="fromDate"></param>
        /// <returns></returns>
        private string[] GetDocIdsNotInLDB(DateTime? fromDate)
        {
            string[] docIdMass = null;
            Action(delegate(OrgModel o)
            {
                if (!ClientInfo.GlobalPermissions.Inbox && !ClientInfo.GlobalPermissions.Outbox)
                {
                    docIdMass = new string[0];
                }
                else
                {
                    docIdMass = clientProfile.Operator.GetDocsNotInLDBfromDate(fromDate);
                }
            });
            return docIdMass;
        }

        /// <summary>
        /// Метод через DAO вызывает метод архивирования проведенных документов
        /// после обновления документов
        /// </summary>
        private void ArchivTransactedDocs() 
        { 
            if (set.IsTransactDocArchiv) 
            { 
                Utils util = new Utils();
                // Only when archiving changed at least one document are the controls refreshed.
                var docs = clientProfile.IData.ArchivTransact(util.ArchivPeriod (set));
                if (docs > 0) 
                { 
                    workRecv.UpdateControls(); 
                } 
            } 
        }

        #endregion

        #region Операции со строковыми массивами


        /// <summary>
        /// Разбивает исходный строковый массив на подмассивы с
        /// заранее определнным количеством элементов в каждом подмассиве
        /// вызывается при необходимости, когда обновление ведется с сервером
        /// через Интернет
        /// </summary>
        /// <param name="strMass"></param>
        /// <param name="itemsInPart"></param>
        /// <returns></returns>
        private List<string[]> GetPartedStringMass(string[] strMass, int itemsInPart)
        {
            List<string[]> partedDocs = new List<string[]>();

           

            List<string> subMass = strMass.ToList();

            // Splits the array into full batches followed by one shorter remainder. A size of 0 or
            // less would never end this loop. A null input throws.
            while (subMass.Count >= itemsInPart)
            {
                var content = subMass.Take(itemsInPart);
                string[] AddedBatch = content.ToArray();
                partedDocs.Add(AddedBatch);
                subMass.RemoveRange(0, itemsInPart);
            }

            //добавляем остаток
            if (subMass.Count < itemsInPart && subMass.Count > 0)
            {
                // The remainder is non-empty and shorter than itemsInPart, so no empty batch is
                // ever added.
                partedDocs.Add(subMass.ToArray());
                return partedDocs;
            }
            else
                return partedDocs;
        }

        private List<List<DocumentModel>> GetPartedDocCollection(List<DocumentModel> strMass, int itemsInPart)
        {
            List<List<DocumentModel>> partedDocs = new List<List<DocumentModel>>();

            // Partitions a copy, so removing ranges never changes the caller's list.
            List<DocumentModel> subMass = strMass.Clone();

            while (subMass.Count >= itemsInPart)
            {
                var content = subMass.Take(itemsInPart);
                List<DocumentModel> AddedBatch = content.ToList();

                partedDocs.Add(AddedBatch);
                subMass.RemoveRange(0, itemsInPart);
            }

            //добавляем остаток
            if (subMass.Count < itemsInPart && subMass.Count > 0)
            {
                // The copy itself becomes the last batch, because it is no longer modified after
                // this point.
                partedDocs.Add(subMass);
                return partedDocs;
            }
            else
                return partedDocs;
        }

        /// <summary>
        /// Обрезает исходный массив до определенного числа элементов
        /// </summary>
        /// <param name="generalMass"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private string[] GetTopMassItems(string[] generalMass, int count)
        {
            // Returns the same array instance when it is already shorter than count, and a new
            // array otherwise.
            if (generalMass.Length < count)
                return generalMass;

            return generalMass.Take(count).ToArray();
        }


        #endregion
    }
}
