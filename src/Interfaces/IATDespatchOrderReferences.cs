/*
 * Exposes one order reference to COM as a single string, read through getOriginatingOn and written
 * through setOriginationOn.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("D209912E-CA3B-45CD-A095-408B61429B1B")]
    public interface IATDespatchOrderReferences
    {
        string getOriginatingOn();
        void setOriginationOn(string value);

    }
}
