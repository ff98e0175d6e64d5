/*
 * Declares managed bindings for a COM mail-conversion component. The bindings are an importable
 * coclass whose methods are dispatched to the COM object, a dispatch event interface that reports
 * per-file progress with a cancel flag, and the plumbing that turns that COM event into a .NET
 * event. The event provider handles subscriptions: on first use it locates a connection point on
 * the COM object, then creates and advises one sink per handler. The COM object calls the sink's
 * OnProgress, which forwards to the stored delegate. Unsubscribing unadvises the matching sink,
 * and once none remain the connection point is released so a later subscription starts afresh.
 */
namespace MailConverter
{
    /// <summary>
    /// Handler signature for progress: it receives the current and total file counts and a
    /// by-reference Cancel flag whose value after the call is passed back to the COM caller.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMailConverterXEvents_OnProgressEventHandler([global::System.Runtime.InteropServices.In] int CurrentFile, [global::System.Runtime.InteropServices.In] int TotalFiles, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_CANCELBOOL")] ref bool Cancel);
    /// <summary>
    /// Provides a wrapper for the event interface denoted as the Source parameter in the CoClass MailConverterX.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IMailConverterXEvents_SinkHelper : global::MailConverter.IMailConverterXEvents
    {
        /// <summary>
        /// Handler this sink forwards to; it is null until the add accessor assigns it after
        /// Advise, and OnProgress ignores calls while it is null.
        /// </summary>
        public global::MailConverter.IMailConverterXEvents_OnProgressEventHandler m_OnProgressDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; the remove accessor passes it to Unadvise to
        /// detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source for each progress notification; cancel is passed by reference
        /// so a change made by the handler reaches the source.
        /// </summary>
        public void OnProgress(int currentFile, int totalFiles, ref bool cancel)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate.Invoke(currentFile, totalFiles, ref cancel);
            }
        }
        /// <summary>
        /// Internal, so sinks are created by code in this assembly such as the event provider; a
        /// new sink has a zero cookie and no delegate.
        /// </summary>
        internal IMailConverterXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
        }
    }
    /// <summary>
    /// Provides a wrapper for implementation of the Source interface on the CoClass MailConverterX. Use this class to register and respond to events from the COM CoClass.
    /// </summary>
    internal sealed partial class IMailConverterXEvents_EventProvider : global::MailConverter.IMailConverterXEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// COM object given to the constructor, kept for the provider's lifetime so Init can look
        /// up the connection point again after a full unsubscribe.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler in subscription order; it is null before the first add
        /// and after the last handler is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value doubles as the not-initialised flag tested by add, and remove sets it back
        /// to null when the last sink goes.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Locates the connection point and creates an empty sink list; add calls it under the lock
        /// only when no connection point is held.
        /// </summary>
        private void Init()
        {
            global::System.Guid eventsGuid;
            byte[] guidBytes = new byte[16];
            guidBytes[0] = 218;
            guidBytes[1] = 210;
            guidBytes[2] = 206;
            guidBytes[3] = 64;
            guidBytes[4] = 102;
            guidBytes[5] = 198;
            guidBytes[6] = 57;
            guidBytes[7] = 71;
            guidBytes[8] = 165;
            guidBytes[9] = 0;
            guidBytes[10] = 30;
            guidBytes[11] = 23;
            guidBytes[12] = 230;
            guidBytes[13] = 255;
            guidBytes[14] = 111;
            guidBytes[15] = 179;
            // Builds the interface ID from its 16-byte form, which FindConnectionPoint takes by
            // reference.
            eventsGuid = new System.Guid(guidBytes);
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        public event global::MailConverter.IMailConverterXEvents_OnProgressEventHandler OnProgress
        {
            add
            {
                global::MailConverter.IMailConverterXEvents_SinkHelper sinkHelper;
                bool lockTaken = default;
                try
                {
                    // Locking on this serialises add and remove so the sink list and the
                    // connection point change together; lockTaken makes the finally block call
                    // Exit only if Enter succeeded.
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    sinkHelper = new global::MailConverter.IMailConverterXEvents_SinkHelper();
                    // Advise writes the cookie straight into the sink's field; each add, even of
                    // the same delegate, yields a separate sink and so a separate callback.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnProgressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int count;
                int index;
                global::MailConverter.IMailConverterXEvents_SinkHelper sinkHelper;
                bool lockTaken = default;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (m_aEventSinkHelpers != null)
                    {
                        // count is read before any removal, so count > 1 below means at least one
                        // other sink remains after this one is removed.
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                sinkHelper = (global::MailConverter.IMailConverterXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Delegate.Equals compares target and method, so passing the same
                                // handler that was added matches; only the first matching sink is
                                // removed, leaving any duplicates attached.
                                if ((sinkHelper.m_OnProgressDelegate != null) && sinkHelper.m_OnProgressDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // With three sinks, count is 3, so after removing one the loop
                                    // stops and the connection point stays; with a single sink,
                                    // count is 1 and teardown follows.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // With the last handler gone, the connection point is released
                                    // and the list dropped, so the next add calls Init again and a
                                    // remove with no subscribers does nothing.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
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
        /// <summary>
        /// The cast requires the object to implement IConnectionPointContainer; no connection point
        /// is looked up until the first handler is added.
        /// </summary>
        public IMailConverterXEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Dispatch interface the COM object calls into; each sink implements it, and dispatch ID 201
    /// identifies OnProgress.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("40CED2DA-C666-4739-A500-1E17E6FF6FB3")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMailConverterXEvents
    {
        [global::System.Runtime.InteropServices.DispId(201)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnProgress([global::System.Runtime.InteropServices.In] int CurrentFile, [global::System.Runtime.InteropServices.In] int TotalFiles, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_CANCELBOOL")] ref bool Cancel);
    }
    /// <summary>
    /// Provides a coclass that has a default source interface of MailConverter.IMailConverterXEvents
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces("MailConverter.IMailConverterXEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("1EA8EE18-48CB-49B6-9525-CF08BD600175")]
    [global::System.Runtime.InteropServices.ComImport]
    public class MailConverterXClass : global::MailConverter.IMailConverterX, global::MailConverter.MailConverterX, global::MailConverter.IMailConverterXEvents_Event
    {
        /// <summary>
        /// Each extern member is bound to the COM object through its dispatch ID, and string
        /// arguments and results are marshalled as BSTRs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(201)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Convert([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SourceFile, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DestFile, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Params);
        [global::System.Runtime.InteropServices.DispId(203)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string About();
        [global::System.Runtime.InteropServices.DispId(204)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Register([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegName, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RegKey);
        [global::System.Runtime.InteropServices.DispId(206)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetKY([global::System.Runtime.InteropServices.In] int KY);
        /// <summary>
        /// Declared extern like the methods, so this class itself stores no handlers for the event.
        /// </summary>
        public virtual extern event global::MailConverter.IMailConverterXEvents_OnProgressEventHandler OnProgress;
    }
}
