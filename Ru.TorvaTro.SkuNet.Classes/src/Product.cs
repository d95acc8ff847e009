using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// A catalogue position with its price, composition and workflows. It has no change report and
    /// no comparison.
    /// </summary>
    public class Product
    {
		public int Id
		{
			get;
			set;
		}

		/// <summary>
		/// Префикс позиции номенклатуры.
		/// </summary>
		public string Prefix
		{
			get;
			set;
		}

		/// <summary>
		/// Имя позиции номенклатуры.
		/// </summary>
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Описание позиции номенклатуры.
		/// </summary>
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Flag kept on the position; nothing shown here reads it.
		/// </summary>
		public bool IsService
		{
			get;
			set;
		}

		/// <summary>
		/// Состав позиции. Указывает на то, какие компоненты (и в каком количестве) входят в продукт.
		/// </summary>
		public ProductIngredientCollection Ingredients
		{
			get;
			set;
		}

		/// <summary>
		/// Шаблон сертификата, используемый по умолчанию для исполнения.
		/// </summary>
		public UserCertificateDnTemplate CertificateDnTemplate
		{
			get;
			set;
		}

        /// <summary>
        /// Признак удаленного продукта. 
        /// </summary>
        public Boolean Deleted
        {
            get;
            set;
        }

		public byte[] Timestamp
		{
			get;
			set;
		}

		/// <summary>
        /// Бизнес-процесс для данной позиции номенклатуры.
		/// </summary>
		public WorkFlow Workflow
		{
			get;
			set;
		}

		/// <summary>
        /// Производственный бизнес-процесс.
		/// </summary>
		public WorkFlow ProductionWorkflow
		{
			get;
			set;
		}

		/// <summary>
		/// Цена без НДС.
		/// </summary>
		public decimal CostWithoutVat
		{
			get;
			set;
		}

		/// <summary>
		/// Цена с НДС.
		/// </summary>
		public decimal CostWithVat
		{
			get;
			set;
		}

		/// <summary>
		/// НДС.
		/// </summary>
		public decimal Vat
		{
			get;
			set;
		}

		/// <summary>
		/// Для малого бизнеса.
		/// </summary>
		public bool ForSmallBusiness
		{
			get;
			set;
		}
    }
}
