/*
 * Declares the COM interop types for MailConverterX: a dual interface with four methods, a coclass
 * interface that joins it to a .NET event interface, and that event interface with one OnProgress
 * event. Because of CoClass, an object from CreateObject can be cast to MailConverterX, then
 * called and subscribed to through that one reference. ComEventInterface binds OnProgress to the
 * event provider. When the component is released, the provider's Finalize undoes every
 * subscription that is still left.
 */
namespace MailConverter
{
    /// <summary>
    /// The component's dual interface. Its members and DispIds are those of MailConverterXClass.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("7D0C8EB5-4EAC-43F8-91F5-ADB5E3D227AA")]
    public interface IMailConverterX
    {
        /// <summary>
        /// The three strings go in as BSTRs. With no return value, a failing HRESULT from the
        /// component reaches the caller as a .NET exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(201)]
        void Convert([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SourceFile, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DestFile, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Params);
        /// <summary>
        /// The runtime turns the returned BSTR into a managed string and frees it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(203)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string About();
        [global::System.Runtime.InteropServices.DispId(204)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Register([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegKey);
        /// <summary>
        /// A 32-bit int passes by value, so it needs no marshaling attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(206)]
        void SetKY([global::System.Runtime.InteropServices.In] int KY);
    }
    /// <summary>
    /// The coclass interface: new MailConverterX() creates MailConverterXClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("7D0C8EB5-4EAC-43F8-91F5-ADB5E3D227AA")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::MailConverter.MailConverterXClass))]
    public interface MailConverterX : global::MailConverter.IMailConverterX, global::MailConverter.IMailConverterXEvents_Event
    {
    }
    /// <summary>
    /// The .NET events of the source interface IMailConverterXEvents, served by IMailConverterXEvents_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::MailConverter.IMailConverterXEvents), typeof(global::MailConverter.IMailConverterXEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface IMailConverterXEvents_Event
    {
        /// <summary>
        /// Handlers receive the current and total counts and a ref bool. The tests set that bool to
        /// true and expect it to stop a folder conversion.
        /// </summary>
        event global::MailConverter.IMailConverterXEvents_OnProgressEventHandler OnProgress;
    }
    internal sealed partial class IMailConverterXEvents_EventProvider
    {
        /// <summary>
        /// Dispose calls this while the component is being released: it detaches every sink that is
        /// left and releases the connection point. No exception leaves it.
        /// </summary>
        private void Finalize()
        {
            // Monitor.Enter sets this only once the lock is held, so finally releases a lock only
            // if it was taken.
            bool lockTaken = default;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    foreach (global::MailConverter.IMailConverterXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each sink helper keeps the cookie returned when it was advised, and
                        // unadvising that cookie detaches that one handler.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Releases the runtime callable wrapper's reference, so the connection point
                    // is freed now rather than at garbage collection.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // With both fields null, a second call fails the null check above and does
                    // nothing.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (global::System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
