/*
 * Reads one hand-written ON_DOGDOC 1.01 contract file into its root class, writes it out, and
 * reads that output again. The test then checks that a second write gives the same bytes and that
 * selected values survive. These values include the parties, the address choices, the amounts, the
 * tax rate and the signers.
 */
using System;
using System.IO;
using Ru.TorvaTro.Nalog.ON_DOGDOC;
using Ru.TorvaTro.Nalog.ON_DOGDOC.V1_01;
using Ru.TorvaTro.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 005 contract document ON_DOGDOC 1.01: the root reads a hand-written document of its format
    /// (windows-1251, tests/data/005dog) and writes it back unchanged.
    /// </summary>
    public class Nalog005ContractTests
    {
        [Fact]
        public void ContractDocumentReadsAndWritesBack()
        {
            byte[] data = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005dog", "ON_DOGDOC.xml"));
            // Only the bytes of two successive writes are compared, not the source file, so the
            // source's own layout and declarations need not match what the writer emits.
            byte[] written = Util.SerializeToByteArray(Util.DeserializeXmlToClass<ON_DOGDOC_V1_01>(data));
            var dog = Util.DeserializeXmlToClass<ON_DOGDOC_V1_01>(written);
            Assert.Equal(written, Util.SerializeToByteArray(dog));

            Assert.Equal(FormatVersion.Item101, dog.FormatVersion);
            Assert.Equal(AdditionalFilesSign.Item0, dog.AdditionalFilesSign);
            var doc = dog.Document;
            Assert.Equal("45-П", doc.Number);
            Assert.Equal("01.03.2024", doc.Date);
            Assert.Equal("770101001", doc.Sides[0].UlInfo.KPP[0]);
            // Address.Item holds one of several address shapes; IsType both asserts which shape
            // was parsed (FIAS for the first side, AddressInfo for the second) and casts to it.
            var fias = Assert.IsType<AddressFIAS>(doc.Sides[0].Address.Item);
            Assert.Equal(KindCode.Item3, fias.MunicipalityDistrict.Code);
            Assert.Equal("1", fias.Building[0].Number);
            Assert.Equal("ОАО «Берёзка»", doc.Sides[1].UlInfo.FullName);
            Assert.Equal("112", Assert.IsType<AddressInfo>(doc.Sides[1].Address.Item).CountryCode);
            // The decimal literals compare by value, so 1200.00m also equals a parsed 1200.
            Assert.Equal(1200.00m, doc.TotalCostAndSubject.AmountSumWithVat);
            var subject = doc.TotalCostAndSubject.SubjectOfContract[0];
            Assert.Equal(SignOfSubjectInContract.Item1, subject.SignOfSubjectInContract);
            Assert.Equal(TaxRate.Item20, subject.TaxRate);
            Assert.Equal(200.00m, subject.Summ.Item);
            // Excise.Item is a choice as well; here only its type is checked, not a value.
            Assert.IsType<SumTypeWithoutExcise>(subject.Excise.Item);
            Assert.Equal("Белый", subject.InfoField.TextInfo[0].Value);
            Assert.Equal("30 дней", doc.TextInfo[0].Value);
            Assert.Equal("Иванович", doc.Signers[0].FIO.Patronymic);
            Assert.Equal("Пётр", doc.Signers[0].PowerOfAttorneyPapper.FIO.Name);
        }
    }
}
