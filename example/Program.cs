using System;
using System.ServiceModel.Description;
using WsdlDocument = System.Web.Services.Description.ServiceDescription;
using System.Xml.Schema;

namespace DorvoFen.Example
{
    /// <summary>
    /// Writes the WSDL of ICBInternalService, what clients generate their proxies from, to standard output.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var exporter = new WsdlExporter();
            exporter.ExportContract(ContractDescription.GetContract(typeof(ICBInternalService)));
            foreach (WsdlDocument wsdl in exporter.GeneratedWsdlDocuments)
            {
                wsdl.Write(Console.Out);
                Console.WriteLine();
            }
            foreach (XmlSchema schema in exporter.GeneratedXmlSchemas.Schemas())
            {
                schema.Write(Console.Out);
                Console.WriteLine();
            }
        }
    }
}
