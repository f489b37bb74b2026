/*
 * Parses an XML string into a DataSet with DTDs prohibited and no resolver, then returns a copy of
 * the first table that ReadXml infers.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;


namespace ExcelSMS2015
{
    class XMLToDataTable
    {
        // Convert an XML String to a DataTable
        public static System.Data.DataTable ConvertToDataTable(string xmlData)
        {
            try
            {
             StringReader theReader = new StringReader(xmlData);
             DataSet theDataSet = new DataSet();
             XmlReaderSettings settings = new XmlReaderSettings();
             // With Prohibit, any DOCTYPE makes reading throw, and a null resolver keeps external
             // resources from being loaded.
             settings.DtdProcessing = DtdProcessing.Prohibit;
             settings.XmlResolver = null;
             using (XmlReader xmlReader = XmlReader.Create(theReader, settings))
             {
                 theDataSet.ReadXml(xmlReader);
             }
             theReader.Close();

             // Copy gives a table detached from the DataSet; if no table was inferred, Tables[0]
             // throws.
             DataTable dt = theDataSet.Tables[0].Copy();
             
                return dt;

            }
            catch (Exception) 
            {
                // Rethrows with the stack trace kept, so parse errors reach the caller.
                throw;
            }
        }
    }
}
