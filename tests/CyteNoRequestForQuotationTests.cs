/*
 * Runs the award confirmation against the sample data folder and checks the taoServiceRequest it
 * builds: first the envelope fields, then the XML in its data string, searched in
 * CyteNoRequestForQuotation's default namespace. The static constructor sets ALNEDEX_DATA before
 * any test runs, because the entity stores read that variable when they load. Confirm builds the
 * parameter, creates the message and returns its single ConfirmacionAdjudicacionRequest element,
 * which the two facts inspect for awardees and bidders.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AlneDex.ExternalIntegration.RenveLin.Integrations;
using AlneDex.ExternalIntegration.RenveLin.Models;
using Xunit;

namespace AlneDex.Tests
{
    /// <summary>
    /// Confirms awards from the example's sample data folder
    /// </summary>
    public class CyteNoRequestForQuotationTests
    {
        private static readonly XNamespace Tao = CyteNoRequestForQuotation.TAO_DEFAULT_NAMESPACE;

        static CyteNoRequestForQuotationTests()
        {
            // Climbs four folders from the test binaries to reach example/data; with the usual
            // tests/bin/configuration/framework output layout that lands at the repository root.
            Environment.SetEnvironmentVariable("ALNEDEX_DATA", Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "example", "data"));
        }

        private static XElement Confirm(string companyCode, string requestUniqueIdentifier, out taoServiceRequest taoRequest)
        {
            CyteNoRequestForQuotationParameter parameter = new CyteNoRequestForQuotationParameter();
            parameter.CompanyCode = companyCode;
            parameter.RequestUniqueIdentifier = requestUniqueIdentifier;
            taoRequest = new CyteNoRequestForQuotation(parameter).CreateRequestMessage();
            // Single throws unless exactly one ConfirmacionAdjudicacionRequest appears anywhere in
            // the data XML, so every call also checks that.
            return XElement.Parse(taoRequest.data).Descendants(Tao + "ConfirmacionAdjudicacionRequest").Single();
        }

        [Fact]
        public void ConfirmsTheAwardToTheWorkflowUsersAndTheInterestedSuppliers()
        {
            taoServiceRequest taoRequest;
            XElement request = Confirm("C-TOLEDO", "REQ-2026-001", out taoRequest);

            Assert.Equal(new[] { "BUROWEB", "PublicExternalServices", "confirmacionAdjudicacion", "JAXB" },
                         new[] { taoRequest.application, taoRequest.businessName, taoRequest.operationName, taoRequest.type });
            Assert.Equal("REQ-2026-001", (string)request.Element(Tao + "CodigoExpediente"));
            Assert.Equal("31/12/2026", (string)request.Element(Tao + "FechaActuacion"));
            // InformeValoracion is Base64 text; decoded as UTF-8 it must read 1250000.50, with a
            // dot separator and two decimals.
            Assert.Equal("1250000.50", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)request.Element(Tao + "InformeValoracion"))));

            // Each awardee sits in its own Adjudicatarios wrapper, so the wrappers are taken and
            // their single Adjudicatario child read; the names must come in the listed order.
            XElement[] buyers = request.Elements(Tao + "Adjudicatarios").Select(a => a.Element(Tao + "Adjudicatario")).ToArray();
            Assert.Equal(new[] { "Ana García López", "Luis Martín Ruiz" }, buyers.Select(b => (string)b.Element(Tao + "FULLNAME")));
            Assert.All(buyers, b => Assert.Equal("Física", (string)b.Element(Tao + "PERSONTYPE")));
            Assert.All(buyers, b => Assert.Equal("Ayuntamiento de Toledo", (string)b.Element(Tao + "CIANAME")));

            XElement[] suppliers = request.Elements(Tao + "Licitadores").Select(l => l.Element(Tao + "Licitador")).ToArray();
            Assert.Equal(new[] { "Construcciones Norte SL", "Lusa Obras Lda" }, suppliers.Select(s => (string)s.Element(Tao + "FULLNAME")));
            Assert.All(suppliers, s => Assert.Equal("Jurídica", (string)s.Element(Tao + "PERSONTYPE")));

            // Only the first bidder's ADDRESSES element is checked, by four of its child elements.
            XElement address = suppliers[0].Element(Tao + "ADDRESSES");
            Assert.Equal(new[] { "Calle Real 12", "España", "Toledo", "Provincia de Toledo" },
                         new[] { "STNAME", "CNTRYNAME", "MUNNAME", "PROVNAME" }.Select(name => (string)address.Element(Tao + name)));
        }

        [Fact]
        public void ConfirmsToTheCompanyItselfWithoutWorkflowUsersAndToNoneWithoutACompany()
        {
            taoServiceRequest taoRequest;
            XElement request = Confirm("C-TOLEDO", "REQ-2026-002", out taoRequest);

            XElement buyer = request.Elements(Tao + "Adjudicatarios").Single().Element(Tao + "Adjudicatario");
            Assert.Equal("Ayuntamiento de Toledo", (string)buyer.Element(Tao + "FULLNAME"));
            Assert.Equal("Jurídica", (string)buyer.Element(Tao + "PERSONTYPE"));
            Assert.Empty(request.Elements(Tao + "Licitadores"));
            // For this request FechaActuacion is left out entirely, not written empty.
            Assert.Null(request.Element(Tao + "FechaActuacion"));

            // An empty company code must yield no awardee at all, while the same request under
            // C-TOLEDO yields two.
            request = Confirm(string.Empty, "REQ-2026-001", out taoRequest);
            Assert.Empty(request.Elements(Tao + "Adjudicatarios"));
        }
    }
}
