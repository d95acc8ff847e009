namespace Ru.TorvaTro.Nalog.DP_OTORG12.v5_01 {
    
    /// <summary>
    /// Сведения о товаре (строка таблицы накладной, СвТов)
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GoodsInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомТов")]
        public string Number { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string Feature { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string Sort { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string Article { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string Code { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string UnitName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string Okei { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидУпак")]
        public string PackageType { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Место")]
        public string PlaceQuantity { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолМест")]
        public string PlacesCount { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Брутто")]
        public string Gross { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Нетто")]
        public string Net { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Цена")]
        public string Price { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумБезНДС")]
        public string SumWithoutVat { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтавкаНДС")]
        public string VatRate { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
        public string VatSum { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумУчНДС")]
        public string SumWithVat { get; set; }
    }
    
    /// <summary>
    /// Итого по накладной (ВсегоНакл)
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Total {
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолМестВс")]
        public string PlacesCount { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("БруттоВс")]
        public string Gross { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НеттоВс")]
        public string Net { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумБезНДСВс")]
        public string SumWithoutVat { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСВс")]
        public string VatSum { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумУчНДСВс")]
        public string SumWithVat { get; set; }
    }
}
