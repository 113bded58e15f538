/*
 * Carries the result of a despatch submission back to COM callers: a code and a description, plus
 * the document number and the ATDocCodeID value.
 */
using System;
using System.Runtime.InteropServices;

using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("0E785925-C1F1-467D-AA2E-8DA4B1645887")]
    public interface IATDespatchResponse
    {
        string getCode();
        void setCode(string value);

        string getDescription();
        void setDescription(string value);

        string getDocumentNumber();
        void setDocumentNumber(string value);

        string getATDocCodeID();
        void setATDocCodeID(string value);
    }
}
