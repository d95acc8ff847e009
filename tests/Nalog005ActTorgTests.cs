/*
 * Reads each hand-written 005-format sample (acts, TORG-12 for seller and buyer, the discrepancy
 * addendum and both reconciliation acts) into its root type and checks that the mapped properties
 * land on the expected values. RoundTrip is the shared path: read, write, read again, and compare
 * two successive writes byte for byte. The Theory puts bad attribute values into the seller
 * TORG-12 sample to show that reading fails inside the property setters. One test calls
 * ValidationHelper directly with the same kinds of length and pattern rules.
 */
using System;
using System.IO;
using System.Text;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Nalog.DP_AKTPRM;
using Ru.TorvaTro.Nalog.DP_AKTPRM.v5_01;
using Ru.TorvaTro.Nalog.DP_TOVTORGPR;
using Torg = Ru.TorvaTro.Nalog.DP_TOVTORGPR.v5_01;
using TorgPok = Ru.TorvaTro.Nalog.DP_TOVTORGPOK;
using Ru.TorvaTro.Nalog.DP_PRIRASXDOP;
using RasxDop = Ru.TorvaTro.Nalog.DP_PRIRASXDOP.V5_01;
using SverOtp = Ru.TorvaTro.Nalog.ON_AKTSVEROTP;
using SverPol = Ru.TorvaTro.Nalog.ON_AKTSVERPOL;
using Ru.TorvaTro.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 005 formats of acts, TORG-12 and the others: each root reads a hand-written document of its
    /// format (windows-1251, tests/data/005act) and writes it back unchanged.
    /// </summary>
    public class Nalog005ActTorgTests
    {
        /// <summary>
        /// Samples are read from beside the test binaries, so the data folder must be copied to the
        /// build output.
        /// </summary>
        static byte[] Data(string name) =>
            File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005act", name));

        /// <summary>Reads the file, writes it, reads that back and checks a second write gives the same bytes.</summary>
        static T RoundTrip<T>(string name)
        {
            // Comparing two writes rather than the source file allows for layout the serializer
            // changes, while any property that reads or writes lossily still makes the bytes
            // differ.
            byte[] written = Util.SerializeToByteArray(Util.DeserializeXmlToClass<T>(Data(name)));
            T back = Util.DeserializeXmlToClass<T>(written);
            Assert.Equal(written, Util.SerializeToByteArray(back));
            return back;
        }

        [Fact]
        public void ExecutorActReadsAndWritesBack()
        {
            var act = RoundTrip<DP_IAKTPRM_v5_01>("DP_IAKTPRM.xml");
            var info = act.Document.AktInfo;
            Assert.Equal("17", info.Number);
            Assert.Equal("15.01.2024", info.Date);
            // IsType checks that the sample's identification choice resolved to CompanyInfo and
            // casts to it, so a wrong variant fails here instead of at a property.
            var company = Assert.IsType<CompanyInfo>(info.Executor.IdenficicationInfo.ContragentInfo);
            Assert.Equal("ООО «Ромашка»", company.OrgName);
            Assert.Equal("770101001", company.Kpp);
            Assert.Equal("Москва", info.Executor.Address.AddressRu.City);
            Assert.Equal("044525000", info.Executor.BankDetail.BankInfo.Bic);
            // In the act model amounts are strings and keep their two decimals; in the TORG-12
            // model CostWithVAT is a decimal.
            Assert.Equal("1200.00", info.WorkInfo[0].CostWithVAT);
            Assert.Equal("Монтаж", info.WorkInfo[0].Work[0].Name);
            Assert.Equal("Директор", info.HandOver.ExecutorSignature.Title);
            Assert.Equal("Иванов", Assert.IsType<SignerUL>(act.Document.Signer.Item).PersonName.FamilyName);
        }

        [Fact]
        public void CustomerActReadsAndWritesBack()
        {
            var act = RoundTrip<DP_ZAKTPRM_v5_01>("DP_ZAKTPRM.xml");
            var info = act.Document.AktInfo;
            // The customer act refers back to the executor act by its file id and number.
            Assert.Equal("DP_IAKTPRM_2AE1_2AE2_20240115_1", info.AktFileId.FileId);
            Assert.Equal("17", info.AktNumber.Number);
            Assert.Equal("Главный инженер", info.Acceptor.AcceptorSignature.Title);
            Assert.Equal("Пётр", info.Acceptor.AcceptorSignature.PersonName.Name);
            Assert.Equal("770100000003", Assert.IsType<SignerIP>(act.Document.Signer.Item).Inn);
        }

        [Fact]
        public void SellerTorg12ReadsAndWritesBack()
        {
            var torg = RoundTrip<DP_TOVTORGPR_v5_01>("DP_TOVTORGPR.xml");
            Assert.Equal(Ru.TorvaTro.Nalog.DP_TOVTORGPR.FormatVersion.v5_01, torg.FormatVersion);
            Assert.Equal(Torg.Knd._1175010, torg.Document.Knd);
            var info = torg.Document.DocumentInfoGoodsTransferExcept;
            var fact1 = info.DocumentInfoGoodsTransfer.EconomicLifeFact1Content;
            // Identification and address are nested wrappers exposing Value; two IsType steps go
            // from the organisation choice down to its Russian variant.
            var seller = Assert.IsType<Torg.RussianOrganizationInfo>(Assert.IsType<Torg.OrganizationInfo>(fact1.Seller.IdentificationInformation.Value).Value);
            Assert.Equal("770101001", seller.Kpp);
            Assert.Equal("Москва", Assert.IsType<Torg.RFAddress>(fact1.Seller.Address.Value).City);
            // The buyer's address resolves to AddressInfo with a country code, while the seller's
            // resolves to RFAddress.
            Assert.Equal("112", Assert.IsType<Torg.AddressInfo>(fact1.Buyer.Address.Value).CountryCodeByOksm);
            var goods = info.EconomicLifeFact2Content.ProductInfo[0];
            Assert.Equal(Torg.TaxRate.Item20, goods.TaxRate);
            Assert.Equal(1200.00m, goods.CostWithVAT);
            Assert.Equal("1", info.EconomicLifeFact2Content.Total.PlacesNumber);
            Assert.Equal("Кладовщик", Assert.IsType<Torg.SellerOrganizationEmployee>(torg.Document.EconomicLifeFact3Content.GoodsTransferPersonInfo.Value).Title);
            Assert.Equal("Директор", Assert.IsType<Torg.LegalEntityRepresentative>(torg.Document.Signer[0].Item).Title);
        }

        [Fact]
        public void BuyerTorg12ReadsAndWritesBack()
        {
            var torg = RoundTrip<DP_TOVTORGPOK_v5_01>("DP_TOVTORGPOK.xml");
            Assert.Equal(TorgPok.Knd._1175011, torg.Document.Knd);
            // The buyer's document points at the seller's TORG-12 file by its id.
            Assert.Equal("DP_TOVTORGPR_2AE1_2AE2_20240115_1", torg.Document.GoodsTransferDocumentIdSellerInfo.FileId);
            var received = torg.Document.EconomicLifeFact4Content.CargoReceived;
            Assert.Equal("16.01.2024", received.ReceiptDate);
            var person = Assert.IsType<TorgPok.Fl>(Assert.IsType<TorgPok.OtherReceiver>(received.CargoReceiverInfo.Item).Item);
            Assert.Equal("Смирнов", person.Fio.Surname);
            // The buyer format's signer resolves to IpInfo from the seller namespace, so both
            // formats share that class.
            Assert.Equal("770100000003", Assert.IsType<Torg.IpInfo>(torg.Document.Signer[0].Item).InnFl);
        }

        /// <summary>A value the TORG-12 setters refuse fails the read with the error the setter throws.</summary>
        [Theory]
        [InlineData("ДатаИнфПр=\"15.01.2024\"", "ДатаИнфПр=\"31.02.2024\"", "ДатаИнфПр")]
        [InlineData("ВремИнфПр=\"10.20.30\"", "ВремИнфПр=\"10:20:30\"", "ВремИнфПр")]
        [InlineData("ИННФЛ=\"770100000003\"", "ИННФЛ=\"000100000003\"", "ИННФЛ")]
        [InlineData("КодОКВ=\"643\"", "КодОКВ=\"6430\"", "КодОКВ")]
        [InlineData("БИК=\"044525000\"", "БИК=\"04452500A\"", "БИК")]
        [InlineData("КодСтр=\"112\"", "КодСтр=\"BY1\"", "КодСтр")]
        [InlineData("ИдОтпр=\"2AE1\"", "ИдОтпр=\"2AE\"", "ИдОтпр")]
        public void SellerTorg12RefusesBadValue(string good, string bad, string attribute)
        {
            // The sample is windows-1251, so it is decoded and encoded again with the same code
            // page, leaving every byte outside the swapped attribute as it was.
            var enc = Encoding.GetEncoding("windows-1251");
            string text = enc.GetString(Data("DP_TOVTORGPR.xml"));
            // Without this check a missing good value would make Replace change nothing, and the
            // test would run on an unchanged file.
            Assert.Contains(good, text);
            // XmlSerializer wraps an exception thrown while reading in InvalidOperationException;
            // the setter's ArgumentOutOfRangeException is the inner one, and its ParamName is the
            // XML attribute name.
            var error = Assert.Throws<InvalidOperationException>(() =>
                Util.DeserializeXmlToClass<DP_TOVTORGPR_v5_01>(enc.GetBytes(text.Replace(good, bad))));
            Assert.Equal(attribute, Assert.IsType<ArgumentOutOfRangeException>(error.InnerException).ParamName);
        }

        [Fact]
        public void ValidationHelperChecksLengthAndPattern()
        {
            // The value comes back as it was when both the exact length 3 and the Okv pattern
            // match.
            Assert.Equal("643", ValidationHelper.ValidateLengthAndPattern("643", "КодОКВ", 3, RegexPattern.Okv, true));
            // When the last argument is false a null value is allowed and comes back as null; when
            // it is true, the next lines show that null throws ArgumentNullException and an empty
            // string is a length error.
            Assert.Null(ValidationHelper.ValidateMinMaxLength(null, "ОКПО", 1, 10, false));
            Assert.Throws<ArgumentNullException>(() => ValidationHelper.ValidateMinMaxLength(null, "ИдФайл", 1, 200, true));
            Assert.Throws<ArgumentOutOfRangeException>(() => ValidationHelper.ValidateMinMaxLength("", "ИдФайл", 1, 200, true));
            // Five characters fail against an exact length of 3.
            Assert.Throws<ArgumentOutOfRangeException>(() => ValidationHelper.ValidateLength("12345", "ИдЭДО", 3, true));
            // 1234 lies within the 3 to 4 range, so this failure comes from the Okv pattern.
            Assert.Throws<ArgumentOutOfRangeException>(() => ValidationHelper.ValidateMinMaxLengthAndPattern("1234", "ОКЕИ", 3, 4, RegexPattern.Okv, true));
        }

        [Fact]
        public void DiscrepancyAddendumReadsAndWritesBack()
        {
            var doc = RoundTrip<DP_PRIRASXDOP_V5_01>("DP_PRIRASXDOP.xml");
            Assert.Equal(RasxDop.Enums.Knd.Item1175015, doc.Document.Knd);
            Assert.Equal(RasxDop.Enums.GroundsScope.Item21, doc.Document.Signer[0].GroundsScope);
            Assert.Equal("Расхождения признаны", doc.Document.AcceptanceResults.AcceptanceResultsContentInfo);
            Assert.Equal("Директор", Assert.IsType<RasxDop.Ul>(doc.Document.Signer[0].Item).Position);
        }

        [Fact]
        public void ReconciliationActSenderReadsAndWritesBack()
        {
            var act = RoundTrip<SverOtp.ON_AKTSVEROTP_V5_01>("ON_AKTSVEROTP.xml");
            Assert.Equal(SverOtp.V5_01.Knd.Item1110332, act.Document.KND);
            var sender = Assert.IsType<SverOtp.V5_01.ULTaxRegistered>(act.Document.DocInfoExceptActs.SenderInfo.IdentityInfo.Item);
            Assert.Equal("1027700000001", sender.Ogrn);
            Assert.Equal("buh@example.ru", act.Document.DocInfoExceptActs.RecepientInformation.Contact.Email);
            Assert.Equal(SverOtp.V5_01.SignerType.Item1, act.Document.Signers.SignerType);
            // SignerTypeSpecified must be true after reading, or XmlSerializer would leave
            // SignerType out of the rewrite.
            Assert.True(act.Document.Signers.SignerTypeSpecified);
        }

        [Fact]
        public void ReconciliationActRecipientReadsAndWritesBack()
        {
            var act = RoundTrip<SverPol.ON_AKTSVERPOL_V5_01>("ON_AKTSVERPOL.xml");
            Assert.Equal(SverPol.V5_01.DisagreementFlag.Item2, act.DisagreementFlag);
            Assert.Equal(SverPol.V5_01.Knd.Item1110333, act.Document.KND);
            Assert.Equal(SverPol.V5_01.SignerType.Item2, act.Document.Signers.SignerType);
            // With SignerStatusSpecified false the signer status is left out when the document is
            // written back.
            Assert.False(act.Document.Signers.SignerStatusSpecified);
            Assert.Equal("5", act.Document.Signers.WarrantPaper.InternalNumber);
        }
    }
}
