/*
 * Builds sample invoice and despatch entities for the tests, filling them only through their set
 * and add methods. Invoice builds an invoice for a Portuguese customer with two taxed lines and
 * matching totals. SetInternationalCustomer can then switch that invoice's customer to a foreign
 * tax ID. Despatch assembles a transport document whose addresses come from Address and whose two
 * goods lines carry quantities and prices. UseAppConfigSettings copies the App.config settings
 * into Properties.Settings.Default so that later reads of those settings see them.
 */
using System;
using System.Configuration;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Tests
{
    /// <summary>
    /// Documents filled through the entities' set methods, as a COM caller fills them.
    /// </summary>
    static class Samples
    {
        /// <summary>
        /// Used as the issuer's tax registration number by both Invoice and Despatch.
        /// </summary>
        public const string Nif = "599999993";

        /// <summary>
        /// Mono's settings provider reads the entry assembly's config file, and the test host has
        /// no entry assembly, so the settings of this project's App.config are handed on here.
        /// </summary>
        public static void UseAppConfigSettings()
        {
            // The section name must match the applicationSettings group in App.config; if that
            // group is absent, objSection is null and the loop below throws.
            ClientSettingsSection objSection = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/Drarotro.ATRequest100.Properties.Settings");
            foreach (SettingElement objSetting in objSection.Settings)
            {
                // ValueXml is the setting's value element, so InnerText passes each value on as a
                // string, keyed by the setting's name.
                Properties.Settings.Default[objSetting.Name] = objSetting.Value.ValueXml.InnerText;
            }
        }

        public static ATInvoice Invoice(string strInvoiceNo)
        {
            ATInvoice objInvoice = new ATInvoice();
            objInvoice.setTaxRegistrationNumber(Nif);
            objInvoice.setInvoiceNo(strInvoiceNo);
            objInvoice.setInvoiceDate(new DateTime(2026, 12, 1));
            objInvoice.setInvoiceType(ATInvoiceType.FR);
            objInvoice.setInvoiceStatus(ATInvoiceStatus.N);
            // The header choice type and item are set as a pair: PTCustomer goes with a plain tax
            // number string as the item.
            objInvoice.setHeaderItemChoiceType(ATInvoiceHeaderItemChoiceType.PTCustomer);
            objInvoice.setItem("500000000");
            objInvoice.addLine(InvoiceLine(ATLineItemChoiceType.DebitAmount, 100, ATCountryRegion.Continente, null));
            objInvoice.addLine(InvoiceLine(ATLineItemChoiceType.CreditAmount, 10.5, ATCountryRegion.Continente, "M07"));
            // The totals match the lines: a 100 debit minus a 10.5 credit gives the 89.5 net
            // total, and 89.5 plus 20.7 tax gives the 110.2 gross total.
            ATInvoiceDocumentTotals objTotals = new ATInvoiceDocumentTotals();
            objTotals.setTaxPayable(20.7);
            objTotals.setNetTotal(89.5);
            objTotals.setGrossTotal(110.2);
            objInvoice.setDocumentTotals(objTotals);
            return objInvoice;
        }

        public static void SetInternationalCustomer(ATInvoice objInvoice)
        {
            ATInvoiceInternationalCustomerTaxID objCustomer = new ATInvoiceInternationalCustomerTaxID();
            objCustomer.setTaxIDNumber("ES12345678");
            objCustomer.setTaxIDCountry("ES");
            // The choice type is changed together with the item, so the item becomes a tax ID
            // object instead of the string set by Invoice.
            objInvoice.setHeaderItemChoiceType(ATInvoiceHeaderItemChoiceType.InternationalCustomer);
            objInvoice.setItem(objCustomer);
        }

        /// <summary>
        /// The choice type tells whether the amount passed to setItem is a debit or a credit; every
        /// line gets IVA at 23%, and the exemption reason may be null, as for the debit line.
        /// </summary>
        public static ATInvoiceLine InvoiceLine(ATLineItemChoiceType enuChoice, double dblAmount, ATCountryRegion enuRegion, string strExemptionReason)
        {
            ATInvoiceTax objTax = new ATInvoiceTax();
            objTax.setTaxType("IVA");
            objTax.setTaxCountryRegion(enuRegion);
            objTax.setTaxPercentage(23);
            ATInvoiceLine objLine = new ATInvoiceLine();
            objLine.setLineItemChoiceType(enuChoice);
            objLine.setItem(dblAmount);
            objLine.setTax(objTax);
            objLine.setTaxExemptionReason(strExemptionReason);
            return objLine;
        }

        public static ATDespatch Despatch(string strDocumentNumber)
        {
            ATDespatch objDespatch = new ATDespatch();
            objDespatch.setTaxRegistrationNumber(Nif);
            objDespatch.setCompanyName("Empresa Teste");
            objDespatch.setCompanyAddres(Address("Rua A 1", "Lisboa", "1000-001"));
            objDespatch.setDocumentNumber(strDocumentNumber);
            objDespatch.setMovementStatus(ATDespatchMovementStatus.Normal);
            objDespatch.setMovementDate(new DateTime(2026, 12, 1));
            objDespatch.setMovementType(ATDespatchMovementType.GuiaTransposte);
            objDespatch.setItemChoiceType(ATDespatchItemChoiceType.Cliente);
            objDespatch.setItem("500000000");
            objDespatch.setCustomerName("Cliente Teste");
            objDespatch.setAddressFrom(Address("Rua A 1", "Lisboa", "1000-001"));
            objDespatch.setAddressTo(Address("Rua B 2", "Porto", "4000-002"));
            // The start time is taken from the current UTC time plus one hour, so it stays ahead
            // of the clock whenever the test runs, while the movement date is fixed.
            objDespatch.setMovementStartTime(DateTime.UtcNow.AddHours(1));
            objDespatch.setVehicleID("00-AA-00");

            ATDespatchBem objLine = new ATDespatchBem();
            objLine.setProductDescription("Parafusos");
            objLine.setQuantity(12);
            objLine.setUnitOfMeasure("UN");
            objLine.setUnitPrice(0.25);
            // Each order reference becomes its own object, and all of them go on the first line
            // only; the second line has none.
            foreach (string strOrder in new[] { "ENC 1/1", "ENC 1/2" })
            {
                ATDespatchOrderReferences objOrder = new ATDespatchOrderReferences();
                objOrder.setOriginationOn(strOrder);
                objLine.addOrderReference(objOrder);
            }
            objDespatch.addLine(objLine);
            // objLine is reassigned only after addLine, so the first line stays in the document.
            objLine = new ATDespatchBem();
            objLine.setProductDescription("Porcas");
            objLine.setQuantity(3.5);
            objLine.setUnitOfMeasure("KG");
            objLine.setUnitPrice(4);
            objDespatch.addLine(objLine);
            return objDespatch;
        }

        public static ATDespatchAddressStructurePT Address(string strDetail, string strCity, string strPostalCode)
        {
            ATDespatchAddressStructurePT objAddress = new ATDespatchAddressStructurePT();
            objAddress.setAddressDetail(strDetail);
            objAddress.setCity(strCity);
            objAddress.setPostalCode(strPostalCode);
            // Every address built here gets PT as its country.
            objAddress.setCountry("PT");
            return objAddress;
        }
    }
}
