using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Содержит информацию о комплектации исполнения продукта.
    /// </summary>
    public class ProductComplectation
    {
        /// <summary>
        /// Элемент состава продукта.
        /// </summary>
        public ProductIngredient Ingredient
        {
            get;
            set;
        }

        /// <summary>
        /// Значение, указанное при комплектации продукта.
        /// </summary>
        public String Value
        {
            get;
            set;
        }
    }
}
