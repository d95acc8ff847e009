using System;
using System.Text;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// One ordered item: a product with its box, user, certificate, issue type and certificate
    /// template.
    /// </summary>
    public class OrderProduct
    {
		public UserContextCollection UserContexts;

		/// <summary>
		/// Первичный ключ в пределах заявки.
		/// </summary>
		public int N
		{
			get;
			set;
		}

		/// <summary>
        /// Идентификатор исполнения этого товара
		/// </summary>
		public int ProductionId
		{
			get;
			set;
		}

		/// <summary>
		/// Связанная с этим продуктом модель.
		/// </summary>
		public Product Product
		{
			get;
			set;
		}

		/// <summary>
        /// Коробка из которой будет выдавться товар (Может быть = null )
		/// </summary>
		public ProductSku ProductSku
		{
			get;
			set;
		}

		/// <summary>
		/// Связанный с этим продуктом пользователь.
		/// </summary>
		public User User
		{
			get;
			set;
		}

		/// <summary>
		/// Связанный с этим продуктом сертификат.
		/// </summary>
		public UserCertificate Certificate
		{
			get;
			set;
		}

        /// <summary>
		/// Связанные с этим продуктом файлы.
		/// </summary>
		public SkuFileCollection Files
		{
			get;
			set;
		}

		/// <summary>
		/// Связанный с этим продуктом тип выпуска.
		/// </summary>
		public IssueType IssueType
		{
			get;
			set;
		}

		/// <summary>
		/// Шаблон генерации сертификата для текущего ключа.
		/// </summary>
		public UserCertificateDnTemplate CertificateTemplate
		{
			get;
			set;
		}

		/// <summary>
		/// Технологический статус.
		/// </summary>
		public int TechnologicalStatus
		{
			get;
			set;
		}

		public Byte[] Timestamp
		{
			get;
			set;
		}

        /// <summary>
        /// Флаг, указывающий, что начартана информация об всех необходимых файлах сертификата.
        /// </summary>
        public Boolean AllCorrect
        {
            get;
            set;
        }

		/// <summary>
		/// Equality by N, ProductionId, the Ids of the linked objects, the certificate N, IssueType
		/// and template Id. Two nulls count as equal and null against non-null does not. Files,
		/// statuses and Timestamp are ignored.
		/// </summary>
		public Boolean Compare(OrderProduct obj)
		{
			// сравниваем поля

			if (this.N != obj.N) return false;
			else if (this.ProductionId != obj.ProductionId) return false;
			// продукт
			if (this.Product != null && obj.Product != null)
			{
				if (this.Product.Id != obj.Product.Id)
					return false;
			}
			else
			{
				if (this.Product == null && obj.Product != null) return false;
				if (this.Product != null && obj.Product == null) return false;
			}
			// коробка
			if (this.ProductSku != null && obj.ProductSku != null)
			{
				if (this.ProductSku.Id != obj.ProductSku.Id)
					return false;
			}
			else
			{
				if (this.ProductSku == null && obj.ProductSku != null) return false;
				if (this.ProductSku != null && obj.ProductSku == null) return false;
			}
			// user
			if (this.User != null && obj.User != null)
			{
				if (this.User.Id != obj.User.Id)
					return false;
			}
			else
			{
				if (this.User == null && obj.User != null) return false;
				if (this.User != null && obj.User == null) return false;
			}
			// сертификат			
			if (this.Certificate != null && obj.Certificate != null)
			{
				if (this.Certificate.N != obj.Certificate.N)
					return false;
			}
			else
			{
				if (this.Certificate == null && obj.Certificate != null) return false;
				if (this.Certificate != null && obj.Certificate == null) return false;
			}
			if (this.IssueType != obj.IssueType) return false;
			else if (this.CertificateTemplate == null && obj.CertificateTemplate != null) return false;
			else if (this.CertificateTemplate != null && obj.CertificateTemplate == null) return false;
			else if (this.CertificateTemplate != null && obj.CertificateTemplate != null && this.CertificateTemplate.Id != obj.CertificateTemplate.Id) return false;
			return true;
		}

		/// <summary>
		/// Регистрация различий между текущим объектом и полученным в качестве параметра.
		/// </summary>
		public string ChangesToString(OrderProduct newOrderProduct)
		{
			StringBuilder builder = new StringBuilder();
			
			String formatStr = " Было \"{0}\" стало \"{1}\"" + Environment.NewLine;
			// Boxes are reported by Id, both in the caption and in the was/became pair.
			if (this.ProductSku != null && newOrderProduct.ProductSku != null)
			{
				if (ProductSku.Id != newOrderProduct.ProductSku.Id)
					builder.Append("Изменена привязанная коробка.").AppendFormat(formatStr, ProductSku.Id, newOrderProduct.ProductSku.Id);
			}
			else if (ProductSku == null && newOrderProduct.ProductSku != null)
				builder.AppendFormat("Привязанна коробка к продукту \"{0}\"", Product.Name).AppendFormat(formatStr, "НЕ УКАЗАНО", newOrderProduct.ProductSku.Id);
			else if (ProductSku != null && newOrderProduct.ProductSku == null)
				builder.AppendFormat("Отвязана коробка от продукта \"{0}\"", Product.Name).AppendFormat(formatStr, ProductSku.Id, "НЕ УКАЗАНО");

			// The template line prints the Ids twice: once in the caption, where a missing
			// template shows as "null", and once in the was/became pair, where it shows as "НЕ
			// УКАЗАНО".
			if (this.CertificateTemplate == null && newOrderProduct.CertificateTemplate != null)
				builder.AppendFormat("Изменен шаблон сертификата для продукта \"{0}\" с {1} на {2}", this.Product.Name, "null", newOrderProduct.CertificateTemplate.Id).AppendFormat(formatStr, "НЕ УКАЗАНО", newOrderProduct.CertificateTemplate.Id);
			else if (this.CertificateTemplate != null && newOrderProduct.CertificateTemplate == null)
				builder.AppendFormat("Изменен шаблон сертификата для продукта \"{0}\" с {1} на {2}", this.Product.Name, this.CertificateTemplate.Id, "null").AppendFormat(formatStr, this.CertificateTemplate.Id, "НЕ УКАЗАНО");
			else if (this.CertificateTemplate != null && this.CertificateTemplate.Id != newOrderProduct.CertificateTemplate.Id)
				builder.AppendFormat("Изменен шаблон сертификата для продукта \"{0}\" с {1} на {2}", this.Product.Name, this.CertificateTemplate.Id, newOrderProduct.CertificateTemplate.Id).AppendFormat(formatStr, this.CertificateTemplate.Id, newOrderProduct.CertificateTemplate.Id);
			return builder.ToString();
		}
    }
}
