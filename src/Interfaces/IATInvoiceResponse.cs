/*
 * Carries the result of an invoice submission back to COM callers as a code string and a
 * description string.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("40CB91B5-179D-4128-A87D-65D325ACC8C7")]
    public interface IATInvoiceResponse
    {
        string getCode();
        void setCode(string value);

        string getDescription();
        void setDescription(string value);
    }
}
