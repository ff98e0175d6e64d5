/*
 * Declares the MailConverter COM progress callback as an embedded interop delegate; Cancel is
 * marshaled in and out by reference, so a handler's change reaches the caller.
 */
namespace MailConverter
{
    [global::System.Runtime.InteropServices.TypeIdentifier("9e2cf9c5-9b92-464d-83ca-2c01f8602c33", "MailConverter.IMailConverterXEvents_OnProgressEventHandler")]
    public delegate void IMailConverterXEvents_OnProgressEventHandler([global::System.Runtime.InteropServices.In] int CurrentFile, [global::System.Runtime.InteropServices.In] int TotalFiles, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] ref bool Cancel);
}
