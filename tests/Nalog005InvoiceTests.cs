/*
 * Tests the XML classes of invoices, UPD and their corrections across several formats and
 * versions, each alias naming one format's namespace. Every test hands a sample file and a check
 * delegate to RoundTrip. RoundTrip runs the check on the parsed sample and again on the copy
 * re-read from the serializer's output, so each assertion covers both reading and writing. Two
 * tests edit the НалСт attribute of the 5.01 seller sample as text before parsing. One maps
 * tax-rate texts to enum members, and the other shows that an unknown text makes deserialization
 * throw.
 */
using System;
using System.IO;
using System.Text;
using Ru.TorvaTro.Xml;
using Xunit;
using NSCHF = Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_01;
using NSCHF2 = Ru.TorvaTro.Nalog.ON_NSCHFDOPPR.v5_02;
using NSCHFPOK2 = Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK.v5_02;
using NSCHFPOK = Ru.TorvaTro.Nalog.ON_NSCHFDOPPOK;
using SCHFPOK = Ru.TorvaTro.Nalog.ON_SCHFDOPPOK;
using KORSCHF = Ru.TorvaTro.Nalog.ON_KORSCHFDOPPR;
using KORSCHFPOK = Ru.TorvaTro.Nalog.ON_KORSCHFDOPPOK;
using NKORSCHF = Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPR;
using NKORSCHFPOK = Ru.TorvaTro.Nalog.ON_NKORSCHFDOPPOK;
using SFAKT = Ru.TorvaTro.Nalog.ON_SFAKT;
using KORSFAKT = Ru.TorvaTro.Nalog.ON_KORSFAKT;

namespace Tests
{
    /// <summary>
    /// Invoices, UPD and their corrections (005): each root reads a hand-written windows-1251
    /// document, gives the values the renderers in 006 print, is written back and read again.
    /// </summary>
    public class Nalog005InvoiceTests
    {
        /// <summary>
        /// The samples and the serializer's output use this code page, so tests decode with it to
        /// edit XML as text and encode back with it before parsing.
        /// </summary>
        static readonly Encoding Cp1251 = Encoding.GetEncoding("windows-1251");

        static byte[] Data(string name)
        {
            // Samples are read from the test output directory, so the data/005inv folder must be
            // copied next to the test assembly.
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "005inv", name));
        }

        /// <summary>
        /// Reads the document, checks it, writes it back with the project's serializer and checks
        /// the copy read from those bytes.
        /// </summary>
        static void RoundTrip<T>(byte[] xml, Action<T> check)
        {
            T doc = Util.DeserializeXmlToClass<T>(xml);
            check(doc);
            byte[] written = Util.SerializeToByteArray(doc);
            // Only the first 60 bytes are decoded, the start of the output where the XML
            // declaration stands, so this checks the declared encoding and not text in the body.
            Assert.Contains("windows-1251", Cp1251.GetString(written, 0, 60));
            // The second check runs on bytes the project wrote, so a property the serializer drops
            // or writes wrongly fails here even when parsing the sample passed.
            check(Util.DeserializeXmlToClass<T>(written));
        }

        [Fact]
        public void Upd501SellerRoundTrips()
        {
            RoundTrip<NSCHF.ON_NSCHFDOPPR_05_01>(Data("nschfdoppr_501.xml"), d =>
            {
                Assert.Equal(NSCHF.Version.Item501, d.Version);
                Assert.Equal(NSCHF.DocFunction.СЧФДОП, d.Document.Fuction);
                Assert.Equal("15", d.Document.SFaktInfo.Number);
                Assert.Equal("643", d.Document.SFaktInfo.OKV);
                // The consignor is a choice of elements, and the object type in Item tells which
                // one the sample holds, here ConsignorSame.
                Assert.IsType<NSCHF.ConsignorSame>(d.Document.SFaktInfo.CargoSender.Item);
                var rows = d.Document.SFaktTableInfo.GoodInfos;
                Assert.Equal(NSCHF.TaxRate.Item20, rows[0].TaxRate);
                // The excise choice is compared through its string form against the enum member's
                // name.
                Assert.Equal(NSCHF.SummWithoutExcise.Item0.ToString(), rows[0].Excise.Item.ToString());
                // The cast succeeds only if the sum choice holds a decimal, so this also checks
                // which element was read: 40 is the tax on the first row.
                Assert.Equal(40m, (decimal)rows[0].Summ.Item);
                Assert.Equal(NSCHF.TaxRate.Item999, rows[1].TaxRate);
                // The second row has rate Item999 and no tax amount, so its sum choice holds a
                // SummWithoutNDS object instead of a number.
                Assert.IsType<NSCHF.SummWithoutNDS>(rows[1].Summ.Item);
                // 290 is the first row's 240 with tax plus the second row's untaxed 50, the same
                // figures the renderer tests print.
                Assert.Equal(290m, d.Document.SFaktTableInfo.Total.TotalSumm);
                Assert.Equal("Товары переданы", d.Document.Action.Shipment.OperationDetails);
                var signer = d.Document.Signers[0];
                Assert.Equal(NSCHF.DomainOfAutorization.Item6, signer.DomainOfAutorization);
                Assert.Equal(NSCHF.SignerStatus.Item1, signer.SignerStatus);
                // Assert.IsType returns the item cast to SignerUL, so the chain can read the
                // signer's last name.
                Assert.Equal("Иванов", Assert.IsType<NSCHF.SignerUL>(signer.Item).Fio.LastName);
            });
        }

        [Fact]
        public void Upd155SellerRoundTrips()
        {
            // This seller format names the untaxed rate WithoutNDS, where the 5.01 seller classes
            // above use Item999.
            RoundTrip<Ru.TorvaTro.Nalog.ON_SCHFDOPPR.ON_SCHFDOPPR_5_01>(Data("schfdoppr_501.xml"), d =>
            {
                Assert.Equal(Ru.TorvaTro.Nalog.ON_SCHFDOPPR.DocFunction.СЧФДОП, d.Document.Fuction);
                Assert.IsType<Ru.TorvaTro.Nalog.ON_SCHFDOPPR.ConsignorSame>(d.Document.SFaktInfo.CargoSender.Item);
                Assert.Equal(Ru.TorvaTro.Nalog.ON_SCHFDOPPR.TaxRate.Item20, d.Document.SFaktTableInfo.GoodInfos[0].TaxRate);
                Assert.Equal(Ru.TorvaTro.Nalog.ON_SCHFDOPPR.TaxRate.WithoutNDS, d.Document.SFaktTableInfo.GoodInfos[1].TaxRate);
                Assert.IsType<Ru.TorvaTro.Nalog.ON_SCHFDOPPR.SignerUL>(d.Document.Signers[0].Item);
            });
        }

        /// <summary>
        /// An НалСт text of the published format, to the member the 5.01 renderer prints.
        /// </summary>
        [Theory]
        [InlineData("НДС исчисляется налоговым агентом", NSCHF.TaxRate.NACLAC)]
        public void Upd501TaxRateTexts(string text, NSCHF.TaxRate expected)
        {
            // Every НалСт="20%" in the decoded sample is swapped for the tested text, and the
            // check reads the first row, which carries 20% in the sample.
            string xml = Cp1251.GetString(Data("nschfdoppr_501.xml")).Replace("НалСт=\"20%\"", "НалСт=\"" + text + "\"");
            // The edited text is encoded back to windows-1251 so the bytes agree with the sample's
            // declared encoding.
            RoundTrip<NSCHF.ON_NSCHFDOPPR_05_01>(Cp1251.GetBytes(xml),
                d => Assert.Equal(expected, d.Document.SFaktTableInfo.GoodInfos[0].TaxRate));
        }

        [Fact]
        public void UnknownTaxRateTextIsRejected()
        {
            // "20" without the percent sign is not one of the texts the TaxRate enum maps, so
            // deserializing must fail with InvalidOperationException rather than yield a default
            // rate.
            string xml = Cp1251.GetString(Data("nschfdoppr_501.xml")).Replace("НалСт=\"20%\"", "НалСт=\"20\"");
            Assert.Throws<InvalidOperationException>(() => Util.DeserializeXmlToClass<NSCHF.ON_NSCHFDOPPR_05_01>(Cp1251.GetBytes(xml)));
        }

        [Fact]
        public void Upd501BuyerRoundTrips()
        {
            RoundTrip<ON_NSCHFDOPPOK_05_01>(Data("nschfdoppok_501.xml"), d =>
            {
                Assert.Equal(NSCHFPOK.Version.Item501, d.Version);
                Assert.Equal("ООО Оператор", d.InfoEdoMembers.InfoSender.OrgName);
                // The acceptance result, receiver and signer sit under Buyer in the 5.01 buyer
                // title.
                var receipt = d.Buyer.Action.GoodsReceiptance;
                Assert.Equal(NSCHFPOK.ResultCode.Item1, receipt.ActionCode.ResultCode);
                // The receiver is a choice; here it is a buyer's representative, whose title and
                // name are then read.
                var receiver = Assert.IsType<NSCHFPOK.RepresentativeBuyer>(receipt.Receiptor.Item);
                Assert.Equal("Кладовщик", receiver.Title);
                Assert.Equal("Петров", receiver.Fio.LastName);
                Assert.Equal(NSCHFPOK.PayType.Item4, d.Buyer.SellerInfoAboutGos.PayType);
                // Money obligations are a list, and the first entry's cash type is checked.
                Assert.Equal(NSCHFPOK.CashType.Item3, d.Buyer.SellerInfoAboutGos.InfoMoneyObligations[0].CashType);
                Assert.Equal(NSCHFPOK.SignerStatus.Item5, d.Buyer.Signer[0].SignerStatus);
                Assert.IsType<NSCHFPOK.SignerUL>(d.Buyer.Signer[0].Item);
            });
        }

        [Fact]
        public void Upd502SellerRoundTrips()
        {
            // In 5.02 the consignor, seller and buyer are lists, so each is read at index 0, where
            // 5.01 holds single objects.
            RoundTrip<NSCHF2.ON_NSCHFDOPPR_05_02>(Data("nschfdoppr_502.xml"), d =>
            {
                Assert.Equal(NSCHF2.Version.Item502, d.Version);
                Assert.Equal(NSCHF2.DocFunction.СЧФДОП, d.Document.Fuction);
                var info = d.Document.SFaktInfo;
                Assert.Equal("21", info.Number);
                Assert.IsType<NSCHF2.ConsignorSame>(info.CargoSender[0].Item);
                // The seller's address choice holds the GAR form, whose street name is read from
                // RoadNetworkElement.
                var gar = Assert.IsType<NSCHF2.AddressGAR>(info.SellerInfo[0].Address.Item);
                Assert.Equal("Тверская", gar.RoadNetworkElement.Name);
                // The buyer's identity choice holds a natural person (EdoMemberFL) here, not a
                // company.
                Assert.Equal(NSCHF2.StatusFL.Item1, Assert.IsType<NSCHF2.EdoMemberFL>(info.BuyerInfo[0].MemberIndentityInfo.Item).StatusFL);
                Assert.Equal(NSCHF2.SpecialCircumstances.Item1, info.AdditionalInfoAboutAction.SpecialCircumstancesSCH);
                var row = d.Document.SFaktTableInfo.GoodInfos[0];
                Assert.Equal(NSCHF2.TaxRate.Item20, row.TaxRate);
                // In 5.02 the row's tax amount is in SummVAL, cast to decimal as in the 5.01 test.
                Assert.Equal(40m, (decimal)row.SummVAL.Item);
                Assert.Equal(NSCHF2.SignOfUnit.Item1, row.AdditionalInfoAboutGood.SignOfUnit);
                Assert.Equal(240m, d.Document.SFaktTableInfo.Total.TotalSumm);
                var shipment = d.Document.Action.Shipment;
                // Shipment.Items is a mixed list, and its first entry must be the document details
                // with number 7.
                Assert.Equal("7", Assert.IsType<NSCHF2.DocRekvizits>(shipment.Items[0]).Number);
                Assert.Equal("Петров", Assert.IsType<NSCHF2.RepresentativeSeller>(shipment.Transferor.Item).Fio.LastName);
                // The 5.02 signer carries FIO and SignerType directly, where 5.01 signers keep the
                // name inside a SignerUL item.
                Assert.Equal("Иванов", d.Document.Signers[0].FIO.LastName);
                Assert.Equal(NSCHF2.SignerType.Item1, d.Document.Signers[0].SignerType);
            });
        }

        [Fact]
        public void Upd502BuyerRoundTrips()
        {
            // The 5.02 buyer title keeps its data under Document, where 5.01 uses Buyer.
            RoundTrip<NSCHFPOK2.ON_NSCHFDOPPOK_05_02>(Data("nschfdoppok_502.xml"), d =>
            {
                Assert.Equal(NSCHFPOK2.Version.Item502, d.Version);
                Assert.Equal(NSCHFPOK2.KND.Item1115132, d.Document.KND);
                Assert.Equal(NSCHFPOK2.ResultCode.Item2, d.Document.Action.GoodsReceiptance.ActionCode.ResultCode);
                var signer = d.Document.Signers[0];
                Assert.Equal(NSCHFPOK2.WarrantConfirmationType.Item2, signer.WarrantConfirmationType);
                // The signer's Items list holds the digital warrant, and its SystemId names the
                // registry that issued it.
                Assert.Equal("ФНС", Assert.IsType<NSCHFPOK2.DigitalWarrant>(signer.Items[0]).SystemId);
            });
        }

        [Fact]
        public void Upd155BuyerRoundTrips()
        {
            // This buyer format is read through the SCHFPOK classes, with KND under Buyer as in
            // the 5.01 NSCHF buyer.
            RoundTrip<SCHFPOK.ON_SCHFDOPPOK_5_01>(Data("schfdoppok_501.xml"), d =>
            {
                Assert.Equal(SCHFPOK.KND.Item1115126, d.Buyer.KND);
                Assert.Equal("ООО Оператор", d.InfoEdoMembers.InfoSender.OrgName);
                var receipt = d.Buyer.Action.GoodsReceiptance;
                Assert.Equal("Товары приняты без претензий", receipt.OperationDetails);
                var receiver = Assert.IsType<SCHFPOK.RepresentativeBuyer>(receipt.Receiptor.Item);
                Assert.Equal("Петров", receiver.Fio.LastName);
                // The receiver's SecondName holds the patronymic, Петрович.
                Assert.Equal("Петрович", receiver.Fio.SecondName);
                Assert.Equal(SCHFPOK.DomainOfAutorization.Item2, d.Buyer.Signer[0].DomainOfAutorization);
                Assert.IsType<SCHFPOK.SignerUL>(d.Buyer.Signer[0].Item);
            });
        }

        [Fact]
        public void Ukd501SellerRoundTrips()
        {
            // The correction classes name the document function property Function, unlike Fuction
            // in the invoice classes.
            RoundTrip<KORSCHF.ON_KORSCHFDOPPR_5_01>(Data("korschfdoppr_501.xml"), d =>
            {
                Assert.Equal(KORSCHF.v5_01.Version.Item501, d.Version);
                Assert.Equal(KORSCHF.v5_01.DocFunction.КСЧФДИС, d.Document.Function);
                // The correction sample carries a government contract id in its additional info,
                // checked as a plain string.
                Assert.Equal("1234567890", d.Document.KorSFaktInfo.AdditionalInfoAboutAction.GosContractId);
                Assert.Equal("Накладная № 15 от 15.01.2019", d.Document.Action.ShippingDocumentsInfo);
                Assert.Equal("Скидка", d.Document.Action.OtherInfoChangeCost);
                var row = d.Document.KorSfaktTableInfo.GoodInfos[0];
                Assert.Equal(KORSCHF.v5_01.TaxRate.Item20, row.TaxRateBefore);
                // The first row goes from rate 20 before to без_НДС after the change.
                Assert.Equal(KORSCHF.v5_01.TaxRate.без_НДС, row.TaxRateAfter);
                Assert.IsType<KORSCHF.v5_01.SummWithoutExcise>(row.ExciseBefore.Item);
                // TaxDifference is a choice whose element name tells increase or decrease, here
                // Уменьшение, while Item holds the amount, 40.
                Assert.Equal(KORSCHF.v5_01.ItemChoiceType.Уменьшение, row.TaxDifference.ItemElementName);
                Assert.Equal(40m, row.TaxDifference.Item);
                // After the change the row has no tax, so the tax choice holds VatWithoutValue
                // instead of a number.
                Assert.IsType<KORSCHF.v5_01.VatWithoutValue>(row.TaxSummAfter.Item);
                Assert.Equal(KORSCHF.v5_01.DomainOfAutorization.Item6, d.Document.Signers[0].DomainOfAutorization);
            });
        }

        [Fact]
        public void Ukd820SellerRoundTrips()
        {
            // The NKORSCHF classes name their enum members differently from KORSCHF: T20, Err and
            // CostDecrease where KORSCHF uses Item20, без_НДС and Уменьшение.
            RoundTrip<NKORSCHF.ON_NKORSCHFDOPPR_5_01>(Data("nkorschfdoppr_501.xml"), d =>
            {
                Assert.Equal(NKORSCHF.v5_01.Version.Item501, d.Version);
                Assert.Equal(NKORSCHF.v5_01.DocFunction.КСЧФДИС, d.Document.Function);
                // Shipping documents are a list of numbered records here, where the KORSCHF Action
                // holds a single text.
                Assert.Equal("15", d.Document.Action.ShippingDocumentsInfos[0].Number);
                var row = d.Document.KorSfaktTableInfo.GoodInfos[0];
                Assert.Equal(NKORSCHF.v5_01.TaxRate.T20, row.TaxRateBefore);
                Assert.Equal(NKORSCHF.v5_01.TaxRate.Err, row.TaxRateAfter);
                Assert.Equal(NKORSCHF.v5_01.ItemChoiceType.CostDecrease, row.TaxDifference.ItemElementName);
                Assert.IsType<NKORSCHF.v5_01.SummWithoutExcise>(row.ExciseAfter.Item);
                Assert.Equal(NKORSCHF.v5_01.SignerStatus.Item1, d.Document.Signers[0].SignerStatus);
            });
        }

        [Fact]
        public void Ukd501BuyerRoundTrips()
        {
            RoundTrip<KORSCHFPOK.ON_KORSCHFDOPPOK_5_01>(Data("korschfdoppok_501.xml"), d =>
            {
                Assert.Equal(KORSCHFPOK.Version.Item501, d.Version);
                Assert.Equal(KORSCHFPOK.KND.Item1115128, d.Buyer.KND);
                // The agreement date is kept as a string in the document's day.month.year form,
                // not parsed into a DateTime.
                Assert.Equal("21.03.2019", d.Buyer.Action.GoodsAggrement.Date);
                Assert.Equal("Петров", Assert.IsType<KORSCHFPOK.RepresentativeBuyer>(d.Buyer.Action.GoodsAggrement.Receiptor.Item).Fio.LastName);
                Assert.Equal(KORSCHFPOK.SignerStatus.Item5, d.Buyer.Signer[0].SignerStatus);
                Assert.IsType<KORSCHFPOK.SignerUL>(d.Buyer.Signer[0].Item);
            });
        }

        [Fact]
        public void Ukd820BuyerRoundTrips()
        {
            RoundTrip<NKORSCHFPOK.ON_NKORSCHFDOPPOK_5_01>(Data("nkorschfdoppok_501.xml"), d =>
            {
                Assert.Equal(NKORSCHFPOK.v5_01.Version.Item501, d.Version);
                Assert.Equal(NKORSCHFPOK.v5_01.KND.Item1115134, d.Buyer.KND);
                // Here the acceptance is read from GoodsAcceptance, where the KORSCHFPOK classes
                // use GoodsAggrement.
                Assert.Equal("21.03.2019", d.Buyer.Action.GoodsAcceptance.Date);
                Assert.Equal(NKORSCHFPOK.v5_01.DomainOfAutorization.Item1, d.Buyer.Signer[0].DomainOfAutorization);
                Assert.IsType<NKORSCHFPOK.v5_01.SignerUL>(d.Buyer.Signer[0].Item);
            });
        }

        [Fact]
        public void Invoice501RoundTrips()
        {
            RoundTrip<SFAKT.ON_SFAKT_v5_01>(Data("sfakt_501.xml"), d =>
            {
                // In the 5.01 invoice classes the operator info property starts with a lower-case
                // letter, edoOperatorInfo.
                Assert.Equal("ООО Оператор", d.EdoMembersInfo.edoOperatorInfo.OrgName);
                var info = d.Document.SFaktInfo;
                Assert.Equal("15", info.Number);
                // The seller's Id choice holds a company with its INN, and the buyer's holds a
                // person.
                Assert.Equal("7700000002", Assert.IsType<SFAKT.v5_01.CompanyInfo>(info.SellerInfo.Id.Item).Inn);
                Assert.Equal("Кузнецов", Assert.IsType<SFAKT.v5_01.PersonInfo>(info.BuyerInfo.Id.Item).Fio.LastName);
                // The buyer's address choice is read through Value, not Item, and holds a foreign
                // address.
                Assert.IsType<SFAKT.v5_01.AddressForeign>(info.BuyerInfo.Address.Value);
                Assert.IsType<SFAKT.v5_01.ConsignorSame>(info.CargoSender.Item);
                var row = d.Document.SFaktTable.GoodInfos[0];
                Assert.Equal(SFAKT.v5_01.TaxRate.Item18, row.TaxRate);
                // Excise and the total are strings here, so they are compared with their exact
                // formatting, "0.00" and "236".
                Assert.Equal("0.00", row.Excise.Summ);
                // With rate Item18 on a 200 base, the tax is 36, and 200 plus 36 gives the total
                // of "236".
                Assert.Equal(36m, row.VatSumm.Summ);
                Assert.Equal("236", d.Document.SFaktTable.Total.TotalSumm);
                Assert.Equal("Иванов", Assert.IsType<SFAKT.v5_01.SignerUL>(d.Document.Signer.Item).Fio.LastName);
            });
        }

        [Fact]
        public void Invoice502RoundTrips()
        {
            RoundTrip<SFAKT.ON_SFAKT_v5_02>(Data("sfakt_502.xml"), d =>
            {
                Assert.Equal(SFAKT.v5_02.FormatVersion.Item502, d.FormatVersion);
                var row = d.Document.SFaktTable.GoodInfos[0];
                Assert.Equal(SFAKT.v5_02.TaxRate.безНДС, row.TaxRate);
                Assert.IsType<SFAKT.v5_02.ExciseWithoutValue>(row.Excise.Item);
                // The row's VatSumm prints "без НДС" through ToString when the row has no tax.
                Assert.Equal("без НДС", row.VatSumm.ToString());
                Assert.Equal("Директор", Assert.IsType<SFAKT.v5_02.SignerUL>(d.Document.Signer.Item).Title);
            });
        }

        [Fact]
        public void CorrectionInvoice501RoundTrips()
        {
            RoundTrip<KORSFAKT.ON_KORSFAKT_v5_01>(Data("korsfakt_501.xml"), d =>
            {
                Assert.Equal(KORSFAKT.v5_01.FormatVersion.Item501, d.FormatVersion);
                Assert.Equal("15", d.Document.KorSfaktInfo.SFakts[0].SFaktNumber);
                var row = d.Document.KorSfaktTable.GoodInfos[0];
                Assert.Equal(KORSFAKT.v5_01.ItemChoiceType.СумУм, row.TaxDifference.ItemElementName);
                // The tax decrease of 3.60 is 18% of the 20.00 fall in the untaxed sum, and 20.00
                // plus 3.60 gives the total decrease of "23.60".
                Assert.Equal(3.60m, row.TaxDifference.Item);
                Assert.Equal(20m, row.SummWithoutTaxes.Decrease);
                Assert.Equal("23.60", d.Document.KorSfaktTable.TotalDecrease.TotalSumm);
                Assert.Equal(3.60m, d.Document.KorSfaktTable.TotalDecrease.VatSumm.Summ);
                Assert.IsType<KORSFAKT.v5_01.SignerIP>(d.Document.Signer.Item);
            });
        }

        [Fact]
        public void CorrectionInvoice502RoundTrips()
        {
            RoundTrip<KORSFAKT.ON_KORSFAKT_v5_02>(Data("korsfakt_502.xml"), d =>
            {
                Assert.Equal(KORSFAKT.v5_02.FormatVersion.Item502, d.FormatVersion);
                // In 5.02 the operator info property is EdoOperatorInfo, capitalised, unlike
                // edoOperatorInfo in the 5.01 classes.
                Assert.Equal("ООО Оператор", d.EdoMembersInfo.EdoOperatorInfo.OrgName);
                Assert.Equal("3", d.Document.KorSfaktInfo.Number);
                var row = d.Document.KorSfaktTable.GoodInfos[0];
                Assert.Equal(KORSFAKT.v5_02.TaxRate.Item18, row.TaxRateAfter);
                // 32.40 after the change at rate Item18 matches a base of 180, since 180 × 0.18 =
                // 32.40.
                Assert.Equal(32.40m, row.TaxAfter.Summ);
                Assert.Equal("Кузнецов", Assert.IsType<KORSFAKT.v5_02.SignerIP>(d.Document.Signer.Item).Fio.LastName);
            });
        }
    }
}
