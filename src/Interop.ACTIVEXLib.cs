/*
 * Declares an IDispatch-based COM event interface and two managed delegates whose signatures
 * mirror its completion and progress callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace ACTIVEXLib
{
    [System.Runtime.InteropServices.ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("3081A96A-B5E5-4993-BFF7-B58B8A60DA05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IawsdcEvents
    {
        /// <summary>
        /// Calls arrive by dispatch ID, so these IDs must match the COM type's event numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnComplete(uint ulReturnCode);
        [System.Runtime.InteropServices.DispId(2)]
        void OnProgress(uint ulProgress, uint ulGoal);
    }

    /// <summary>
    /// Not exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IawsdcEvents_OnCompleteEventHandler (uint ulReturnCode);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IawsdcEvents_OnProgressEventHandler (uint ulProgress, uint ulGoal);
}
