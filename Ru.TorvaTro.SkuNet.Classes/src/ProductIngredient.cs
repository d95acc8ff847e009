namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// One line of a product's composition: a component and the flags that say where it is used.
    /// </summary>
    public class ProductIngredient
    {
		/// <summary>
		/// Компонент, входящий в состав.
		/// </summary>
		public ProductComponent Component
		{
			get;
			set;
		}

        /// <summary>
        /// используется ли для комплектации
        /// </summary>
        public bool UseInComplectation
        {
            get;
            set;
        }

        /// <summary>
        /// используется ли для поиска КЫ
        /// </summary>
        public bool UseInSearch
        {
            get;
            set;
        }

		public byte[] Timestamp
		{
			get;
			set;
		}
    }
}
