/*
 * COM-visible holder for one order reference string, read with getOriginatingOn and written with
 * setOriginationOn. It starts null and is stored unchecked, and it is exposed to COM only through
 * its interface under a fixed class identifier.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    [Guid("E9B6236F-A30B-446E-96B9-EA19AC2254F8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoice))]
    public class ATDespatchOrderReferences : IATDespatchOrderReferences
    {
        private string originatingONField;

        public string getOriginatingOn()
        {
            return this.originatingONField;
        }

        public void setOriginationOn(string value)
        {
            this.originatingONField = value;
        }
    }
}
