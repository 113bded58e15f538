/*
 * Holds what a transport document request gave back. Request.SendDespatch creates an empty
 * instance and hands it by reference to SOAPEnvelope.ConvertDespatchResponseToObject. When that
 * call reports failure, SendDespatch overwrites the description with the exception message, and
 * the code keeps whatever the conversion had set.
 */
using System;
using Drarotro.ATRequest100.Interfaces;
using System.Runtime.InteropServices;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// COM-visible result of a transport document: the service's return or fault code, its
    /// message text, and the document number and AT code it gives back.
    /// </summary>
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATDespatchResponse))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B1B4B574-FD60-474B-86DD-7BBC394BC178")]
    public class ATDespatchResponse : IATDespatchResponse
    {
        /// <summary>
        /// All four fields stay null until set, so after a failed conversion the code may still be
        /// null.
        /// </summary>
        private string mCode;
        private string mDescription;
        private string mDocumentNumber;
        private string mATDocCodeID;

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

        public string getDocumentNumber()
        {
            return mDocumentNumber;
        }

        public void setDocumentNumber(string value)
        {
            mDocumentNumber = value;
        }

        public string getATDocCodeID()
        {
            return mATDocCodeID;
        }

        public void setATDocCodeID(string value)
        {
            mATDocCodeID = value;
        }
    }
}
