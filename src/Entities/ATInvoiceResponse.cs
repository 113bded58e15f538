/*
 * COM-visible result of an invoice submission, holding a code and a description. Both start null.
 * ConvertInvoiceResponseToObject fills them from the reply's fault or return elements and leaves
 * either one null when the reply lacks it.
 */
using System;
using Drarotro.ATRequest100.Interfaces;
using System.Runtime.InteropServices;

namespace Drarotro.ATRequest100.Entities
{
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoiceResponse))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0C88DB51-2CA1-4446-BB44-2F795B620A62")]
    public class ATInvoiceResponse : IATInvoiceResponse
    {
        private string mCode;
        private string mDescription;

        public string getCode()
        {
            return mCode;
        }

        public void setCode(string value)
        {
            mCode = value;
        }

        public string getDescription()
        {
            return mDescription;
        }

        public void setDescription(string value)
        {
            mDescription = value;
        }
    }
}
