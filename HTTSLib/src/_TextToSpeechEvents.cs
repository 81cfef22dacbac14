/*
 * Declares the managed side of a dispatch-only COM event interface with seven callbacks, plus one
 * delegate for each callback with a matching signature. A COM object raises each event by calling
 * IDispatch::Invoke with the dispatch ID set on the matching method, so the IDs and parameter
 * lists must match the COM type library. The delegates let managed code handle those events with
 * ordinary .NET handlers. No state is kept here.
 */
namespace HTTSLib
{
    
    
    /// <summary>
    /// ComImport marks this as a description of an existing COM interface, and the Guid must equal
    /// that interface's IID. InterfaceIsIDispatch means callers reach the methods only through
    /// IDispatch by dispatch ID, not through vtable slots, so the order of members here does not
    /// affect dispatch.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("2398E331-5C6E-11D1-8C65-0060081841DE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _TextToSpeechEvents
    {
        
        /// <summary>
        /// Dispatch ID 1 is what the COM caller uses to reach this method. Renumbering any DispId
        /// sends events to the wrong handler. PreserveSig with a void return means no
        /// HRESULT-to-exception translation takes place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClickIn([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
        
        /// <summary>
        /// Same shape as ClickIn but under dispatch ID 2. The In attribute marshals both ints only
        /// from caller to callee.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClickOut([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
        
        /// <summary>
        /// The int arrives exactly as the COM caller sends it. Nothing here checks or maps its
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AttribChanged(int attrib);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SpeakingStarted();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SpeakingDone();
        
        /// <summary>
        /// Both strings are marshaled as BSTRs and turned into managed strings. Dispatch arguments
        /// are positional, so Text, App and thetype must keep this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Speak([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string App, int thetype);
        
        /// <summary>
        /// Eleven positional arguments, ten shorts and one int. Reordering or retyping any of them
        /// breaks the match with what the COM caller sends.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Visual(short Phoneme, short EnginePhoneme, int hints, short MouthHeight, short bMouthWidth, short bMouthUpturn, short bJawOpen, short TeethUpperVisible, short TeethLowerVisible, short TonguePosn, short LipTension);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegates out of any exported type library, because they exist
    /// only for managed handlers. Each delegate's parameter list copies its interface method one
    /// for one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_ClickInEventHandler([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_ClickOutEventHandler([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_AttribChangedEventHandler(int attrib);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_SpeakingStartedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_SpeakingDoneEventHandler();
    
    /// <summary>
    /// The BStr marshaling attributes repeat the interface method's so the two signatures stay
    /// identical.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_SpeakEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string App, int thetype);
    
    /// <summary>
    /// This must track Visual's eleven parameters exactly, in the same order and with the same
    /// types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _TextToSpeechEvents_VisualEventHandler(short Phoneme, short EnginePhoneme, int hints, short MouthHeight, short bMouthWidth, short bMouthUpturn, short bJawOpen, short TeethUpperVisible, short TeethLowerVisible, short TonguePosn, short LipTension);
}
