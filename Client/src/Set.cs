/*
 * Keeps the program's settings as properties of Set and stores them with XmlSerializer in
 * Settings.xml, inside the folder returned by Utils.GetGeneralPath. Load first makes sure that
 * file exists, copying the embedded default Settings resource when it is absent, and then reads
 * it. It compares the file's Version with the one in the embedded defaults. If the file is older,
 * CombineSettings fills in per-version defaults, raises Version and writes the file back;
 * otherwise Load only fills an empty DBPath and a zero ReLoadInfo. CalculatePeriod turns a
 * LoadPeriod value into the start date for loading documents.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Client;
using System.IO;
using System.Xml.Serialization;
using NLog;
using System.Windows.Forms;
using System.IO.Compression;
using Client.Classes;

namespace Client
{
	[Serializable]
	public class Set
	{

		public Set()
		{
		}
		/// <summary>
		/// Private, so XmlSerializer neither writes nor reads it.
		/// </summary>
		private string pathToExec { get; set; }

		[XmlElement("ActiveLink")]
		public string ActiveUrl { get; set; }

		[XmlElement("UseProxy")]
		public bool UseProxy { get; set; }

		[XmlElement("UseDefaultProxy")]
		public bool UseDefaultProxy { get; set; }

		[XmlElement("ProxyUrl")]
		public string ProxyUrl { get; set; }

		[XmlElement("ProxyPort")]
		public int ProxyPort { get; set; }

		[XmlElement("KillSslErrors")]
		public bool KillSslErrors { get; set; }

		[XmlElement("IsAutoRenew")]
		public bool IsAutoRenew { get; set; }

		[XmlElement("IntervalRenew")]
		public int IntervalRenew { get; set; }

		[XmlElement("IsLoadFromDate")]
		public bool IsLoadFromDate { get; set; }

		/// <summary>
		/// Typed as object because CalculatePeriod accepts either a DateTime or a boxed int period
		/// code here.
		/// </summary>
		[XmlElement("LoadPeriod")]
		public object LoadPeriod { get; set; }

		[XmlElement("IsTransactDocArchiv")]
		public bool IsTransactDocArchiv { get; set; }

		[XmlElement("ArchivTransactType")]
		public int ArchivTransactType { get; set; }

		[XmlElement("ShowNotifsOnStart")]
		public bool ShowNotifsOnStart { get; set; }

		[XmlElement("AddPDFToZIP")]
		public bool AddPDFToZIP { get; set; }

		[XmlElement("CheckNotSendedTickets")]
		public bool CheckNotSendedTickets { get; set; }

		[XmlElement("Version")]
		public int Version { get; set; }

		[XmlElement("Cert")]
		public string CertHash { get; set; }

		[XmlElement("DBPath")]
		public string DBPath { get; set; }

		[XmlElement("AutoSendIzvPolSF")]
		public bool AutoSendIzvPolSF { get; set; }

		[XmlElement("CheckUpdatesOnStart")]
		public bool CheckUpdatesOnStart { get; set; }

		[XmlElement("UseProxyLogin")]
		public bool UseProxyLogin { get; set; }

		[XmlElement("ProxyLogin")]
		public string ProxyLogin { get; set; }

		[XmlElement("ProxyDomain")]
		public string ProxyDomain { get; set; }

		/// <summary>
		/// Пароль прокси-сервера: только на время работы программы, в Settings.xml не пишется
		/// </summary>
		[XmlIgnore]
		public string ProxyPassword { get; set; }

		[XmlElement("SlowConnect")]
		public bool IsSlowConnect { get; set; }

		/// <summary>
		/// Refresh interval in seconds; Load replaces 0 with 5.
		/// </summary>
		[XmlElement("ReLoadInfo")]
		public byte ReLoadInfo { get; set; }

		[XmlElement("Limit")]
		public int Limit { get; set; }

        [XmlElement("Mchd")]
        public string Mchd { get; set; }

        [XmlElement("UseCustomTitle")]
        public bool UseCustomTitle { get; set; }

		/// <summary>
		/// Has no XmlElement attribute, so XmlSerializer writes it under its property name; files
		/// older than version 6 get it built in CombineSettings.
		/// </summary>
		public List<ClientCertificate> ClientCertificates { get; set; }

		/// <summary>
		/// Writes this instance over Settings.xml. FileMode.Create truncates any existing file, and
		/// GetSettingsFile may create it first. Errors are shown to the user and then rethrown to
		/// the caller.
		/// </summary>
		public void Save()
		{

			XmlSerializer ser = new XmlSerializer(typeof(Set));
			try
			{

				string apppath = GetSettingsFile();

				using (FileStream stm = new FileStream(Path.Combine(apppath, "Settings.xml"), FileMode.Create, FileAccess.Write))
				{
					ser.Serialize(stm, this);
				}



			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				throw;

			}
		}

		/// <summary>
		/// Same as the public Save, but it serializes the given instance; CombineSettings uses it
		/// to persist the migrated settings.
		/// </summary>
		private void Save(Set settings)
		{

			XmlSerializer ser = new XmlSerializer(typeof(Set));
			try
			{

				string apppath = GetSettingsFile();

				using (FileStream stm = new FileStream(Path.Combine(apppath, "Settings.xml"), FileMode.Create, FileAccess.Write))
				{
					ser.Serialize(stm, settings);
				}


			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				throw;

			}
		}

		/// <summary>
		/// проверяет актуальность имеющихся настроек. Если имеющиеся настройки устарели, то false, в противном случае - true
		/// </summary>
		private bool IsVersionSettingsActual(string programmFolder)
		{

			// Returns false only when both the embedded defaults and the file deserialize and the
			// default Version is higher. Any read or parse failure counts as actual. For example,
			// defaults at 12 and a file at 9 give false.
			XmlSerializer ser = new XmlSerializer(typeof(Set));
			try
			{

				Set sDefault = null;

				byte[] byteArray = Encoding.UTF8.GetBytes(Client.Properties.Resources.Settings);
				using (MemoryStream stream = new MemoryStream(byteArray))
				{
					sDefault = (Set)ser.Deserialize(stream);
				}

				Set sCurrent = null;

				using (FileStream stm = new FileStream(Path.Combine(programmFolder, "Settings.xml"), FileMode.Open, FileAccess.Read))
				{
					sCurrent = (Set)ser.Deserialize(stm);
				}

				if (sDefault.Version > sCurrent.Version)
					return false;

			}
			catch
			{
				return true;
			}

			return true;
		}

		/// <summary>
		/// находит и возвращает путь к рабочей папке пользователя
		/// </summary>
		private string GetSettingsFile()
		{
			// Returns the folder, not the file path; callers combine it with "Settings.xml"
			// themselves.
			string apppath = Utils.GetGeneralPath();

			string file = Path.Combine(apppath, "Settings.xml");
			if (!File.Exists(file))
			{
				File.WriteAllText(file, Properties.Resources.Settings);

			}


			return apppath;
		}

		public Set Load()
		{
			XmlSerializer ser = new XmlSerializer(typeof(Set));
			try
			{

				// Must run before the FileStream opens, because it creates the file from the
				// defaults when it is missing.
				string programmFolder = GetSettingsFile();

				Set s = null;

				using (FileStream stm = new FileStream(Path.Combine(programmFolder, "Settings.xml"), FileMode.Open, FileAccess.Read))
				{
					s = (Set)ser.Deserialize(stm);
				}

				// This reads Settings.xml a second time. The instance returned from the migration
				// branch skips the DBPath and ReLoadInfo fixes below; CombineSettings covers
				// DBPath itself.
				if (!IsVersionSettingsActual(programmFolder))
				{
					var returnedSettings = CombineSettings(s);

					return returnedSettings;
				}

                if (string.IsNullOrEmpty(s.DBPath))//вешаем поумолчанию путь в базе данных (старый вариант - переносим при первом запуске после перехода на версию 1.20 и выше)
                {
                    s.DBPath = Utils.GetDataBasePath();
                    // Persists the new DBPath at once, so later loads see a non-empty value.
                    s.Save();
                }

				if (s.ReLoadInfo == 0)
					s.ReLoadInfo = 5;//ставим по умолчанию 5 секунд обновление.

				return s;

			}
			catch (Exception ex)
			{
				// No rethrow here: after the message, callers receive a fresh Set with all
				// properties at their type defaults.
				MessageBox.Show(ex.Message);
			}

			return new Set();

		}

		/// <summary>
		/// Объединяет имеющиеся настройки и актуальные поумолчанию.
		/// </summary>
		private Set CombineSettings(Set existingSettings)
		{
			// The embedded defaults are parsed only to take their Version number; no other default
			// value is copied.
			XmlSerializer ser = new XmlSerializer(typeof(Set));

			Set defaultSettings = null;
			byte[] byteArray = Encoding.UTF8.GetBytes(Client.Properties.Resources.Settings);
			using (MemoryStream stream = new MemoryStream(byteArray))
			{
				defaultSettings = (Set)ser.Deserialize(stream);
			}

			//если отсутствует путь к базе данных - ставим поумолчанию.
            if (string.IsNullOrEmpty(existingSettings.DBPath))
                existingSettings.DBPath = Utils.GetDataBasePath();


			//предыдущее v2
			if (existingSettings.Version < 3)
			{
				existingSettings.CheckUpdatesOnStart = true;
			}

			//предыдущее v3
			if (existingSettings.Version < 4)
			{
				existingSettings.AutoSendIzvPolSF = true;
			}

			if (existingSettings.Version < 5)
			{
				existingSettings.UseProxyLogin = false;
				existingSettings.ProxyLogin = null;
				existingSettings.ProxyDomain = null;
			}

			if (existingSettings.Version < 6)
			{
				// Replaces any existing list with a single entry built from the old CertHash and
				// the last saved login.
				existingSettings.ClientCertificates = new List<ClientCertificate>();
				existingSettings.ClientCertificates.Add(
					new ClientCertificate()
					{
                        CertificateHash = existingSettings.CertHash, Login = Properties.Settings.Default.LastLogin
					}
					);
			}
            

			if (existingSettings.Version < 7)
				existingSettings.IsSlowConnect = false;

			if (existingSettings.Version < 8)
				existingSettings.ReLoadInfo = 5;//5 секунд обновляется сервис

			if (existingSettings.Version < 9)
				existingSettings.Limit = 200;//по умолчанию 200 документов за раз у демона

            if (existingSettings.Version < 12)
                existingSettings.UseCustomTitle = true;

			//объединяем версии
			existingSettings.Version = defaultSettings.Version;

			//сохраняем
			Save(existingSettings);

			return existingSettings;
		}

		/// <summary>
		/// A DateTime is returned as is. An int selects an offset back from now, for example 2
		/// gives now minus four months. Any other int raises ClientException.
		/// </summary>
		public DateTime CalculatePeriod(object period)
		{
			DateTime now = DateTime.Now;

			if (period is DateTime)
				return (DateTime)period;

			switch ((int)period)
			{
				case 0:
					return now.AddDays(-7);
				case 1:
					return now.AddMonths(-1);
				case 2:
					return now.AddMonths(-4);
				case 3:
					return now.AddYears(-1);
				default:
					throw new ClientException("Тип периода загрузки документа указан неверно. Он может принимать значения 0 или 1");
			}
		}
	}
}
