/*
 * Gives .NET code a text-to-speech COM control: a dual dispatch interface for its methods, its
 * outgoing events as .NET events, and a creatable class that joins the two. Subscribing to an
 * event goes through the event provider. On the first subscription the provider asks the control's
 * connection point container for the event interface's connection point. It then makes one sink
 * helper per handler, advises it, and keeps it in a list. When the control raises an event on an
 * advised sink, that sink forwards it only to the delegate it holds. Removing a handler unadvises
 * its sink; removing the last sink releases the connection point, so the next add runs Init again.
 */
namespace HTTSLib {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Receives the control's event calls by implementing _TextToSpeechEvents.
    /// ClassInterfaceType.None means COM sees only that interface. The provider makes one sink per
    /// handler and sets a single delegate field on it. The other fields stay null, so calls for
    /// other events hit the null checks and do nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _TextToSpeechEvents_SinkHelper : _TextToSpeechEvents {
        public _TextToSpeechEvents_VisualEventHandler m_VisualDelegate;
        public _TextToSpeechEvents_SpeakEventHandler m_SpeakDelegate;
        public _TextToSpeechEvents_SpeakingDoneEventHandler m_SpeakingDoneDelegate;
        public _TextToSpeechEvents_SpeakingStartedEventHandler m_SpeakingStartedDelegate;
        public _TextToSpeechEvents_AttribChangedEventHandler m_AttribChangedDelegate;
        public _TextToSpeechEvents_ClickOutEventHandler m_ClickOutDelegate;
        public _TextToSpeechEvents_ClickInEventHandler m_ClickInDelegate;
        /// <summary>
        /// The cookie that Advise hands back for this sink. It is 0 until Advise fills it, and
        /// Unadvise needs it to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes all eleven arguments to the delegate unchanged and in the same order. The
        /// delegate type's parameter order must match the event interface's, or values land in the
        /// wrong parameters.
        /// </summary>
        public void Visual(short phoneme, short enginePhoneme, int hints, short mouthHeight, short bMouthWidth, short bMouthUpturn, short bJawOpen, short teethUpperVisible, 
                short teethLowerVisible, short tonguePosn, short lipTension) {
            // Null for every sink that was advised for another event, so this call is ignored
            // there.
            if ((m_VisualDelegate != null)) {
                m_VisualDelegate(phoneme, enginePhoneme, hints, mouthHeight, bMouthWidth, bMouthUpturn, 
                        bJawOpen, teethUpperVisible, teethLowerVisible, tonguePosn, lipTension);
            }
        }

        /// <summary>
        /// Forwards text, app and thetype as received; nothing here checks or converts them.
        /// </summary>
        public void Speak(string text, string app, int thetype) {
            if ((m_SpeakDelegate != null)) {
                m_SpeakDelegate(text, app, thetype);
            }
        }

        /// <summary>
        /// Carries no arguments; it only fires the handler if this sink was made for SpeakingDone.
        /// </summary>
        public void SpeakingDone() {
            if ((m_SpeakingDoneDelegate != null)) {
                m_SpeakingDoneDelegate();
            }
        }

        /// <summary>
        /// Like SpeakingDone, only the sink that holds a SpeakingStarted handler reacts.
        /// </summary>
        public void SpeakingStarted() {
            if ((m_SpeakingStartedDelegate != null)) {
                m_SpeakingStartedDelegate();
            }
        }

        /// <summary>
        /// The attrib value reaches the handler as the control sent it; nothing here interprets it.
        /// </summary>
        public void AttribChanged(int attrib) {
            if ((m_AttribChangedDelegate != null)) {
                m_AttribChangedDelegate(attrib);
            }
        }

        /// <summary>
        /// The x and y values reach the handler unchanged; ClickIn below works the same way.
        /// </summary>
        public void ClickOut(int x, int y) {
            if ((m_ClickOutDelegate != null)) {
                m_ClickOutDelegate(x, y);
            }
        }

        public void ClickIn(int x, int y) {
            if ((m_ClickInDelegate != null)) {
                m_ClickInDelegate(x, y);
            }
        }

        /// <summary>
        /// Starts with every delegate null and the cookie at 0. The add method then advises the
        /// sink and sets the one delegate it serves.
        /// </summary>
        internal _TextToSpeechEvents_SinkHelper() {
            m_dwCookie = 0;
            m_VisualDelegate = null;
            m_SpeakDelegate = null;
            m_SpeakingDoneDelegate = null;
            m_SpeakingStartedDelegate = null;
            m_AttribChangedDelegate = null;
            m_ClickOutDelegate = null;
            m_ClickInDelegate = null;
        }
    }


    /// <summary>
    /// Keeps the sinks for all seven events in one list behind one connection point. The add_ and
    /// remove_ methods change both together, and every one of them holds the lock on this object.
    /// </summary>
    internal sealed class _TextToSpeechEvents_EventProvider : _TextToSpeechEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all seven event kinds. It is null before the first add and after the last
        /// remove, and remove_ methods return early when it is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Doubles as the "initialized" flag: when it is null, the next add calls Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from the add_ methods, under the lock, when the connection point is null. It
        /// replaces the sink list with a new empty one, which is correct only because the list is
        /// null at those times.
        /// </summary>
        private void Init() {
            System.Guid tmp_g;
            // The event interface's Guid is the interface id passed to FindConnectionPoint. If the
            // container has no connection point for it, the call throws and no sink can be added.
            tmp_g = typeof(_TextToSpeechEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_Visual(_TextToSpeechEvents_VisualEventHandler handler) {
            // Every add_ and remove_ locks on this same object, so the list and the connection
            // point never change halfway under another thread.
            System.Threading.Monitor.Enter(this);
            try {
                // True on the first add and again after the last remove has cleared the connection
                // point.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                // A new sink is made even when the same delegate was added before. Each add has
                // its own cookie, so adding a handler twice needs two removes.
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                // Advise runs before the delegate is stored and before the sink is listed. If
                // Advise throws, nothing is recorded. An event arriving before the delegate is set
                // meets the sink's null check and is dropped. The cookie is stored in the sink, so
                // the matching remove can Unadvise this exact sink.
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_VisualDelegate = handler;
                // The list keeps the sink so remove_Visual and Dispose can find its cookie later.
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink per call: the first whose Visual delegate equals handler. With
        /// handlers A then B added, the list is [sA, sB] and tmp_len is 2. Removing B skips index
        /// 0, matches at 1, unadvises sB and breaks because 2 &gt; 1, leaving [sA]. Removing A then
        /// sees tmp_len 1 and clears the connection point and the list.
        /// </summary>
        public void remove_Visual(_TextToSpeechEvents_VisualEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                // Null means nothing is advised; a remove then does nothing, as it also does when
                // no sink matches.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is read once. This works because the loop breaks right after RemoveAt
                // and never reads past the shortened list.
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // The null check skips sinks made for other events. Equals compares the
                    // delegates' targets and methods, so an equal but separately made delegate
                    // also matches.
                    if (((tmp_sinkHelper.m_VisualDelegate != null) 
                                && tmp_sinkHelper.m_VisualDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The sink leaves the list before Unadvise runs. If Unadvise throws, the
                        // sink stays out of the list and the finally still releases the lock.
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        // tmp_len counts sinks of every event kind. Removing the last Visual
                        // handler keeps the connection point while any other handler remains.
                        if ((tmp_len > 1)) {
                            break;
                        }
                        // Clearing both fields sends the next add back through Init, which looks
                        // up the connection point again and makes a new list.
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Visual, but the handler goes into m_SpeakDelegate, which the sink's
        /// Speak call invokes with text, app and thetype.
        /// </summary>
        public void add_Speak(_TextToSpeechEvents_SpeakEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_SpeakDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Visual, matching on m_SpeakDelegate. The connection point is
        /// released only when this sink was the last of any kind.
        /// </summary>
        public void remove_Speak(_TextToSpeechEvents_SpeakEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmp_sinkHelper.m_SpeakDelegate != null) 
                                && tmp_sinkHelper.m_SpeakDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if ((tmp_len > 1)) {
                            break;
                        }
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as the other add_ methods; the sink keeps the handler in
        /// m_SpeakingDoneDelegate.
        /// </summary>
        public void add_SpeakingDone(_TextToSpeechEvents_SpeakingDoneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_SpeakingDoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_SpeakingDoneDelegate and removes only the first equal sink.
        /// </summary>
        public void remove_SpeakingDone(_TextToSpeechEvents_SpeakingDoneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmp_sinkHelper.m_SpeakingDoneDelegate != null) 
                                && tmp_sinkHelper.m_SpeakingDoneDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if ((tmp_len > 1)) {
                            break;
                        }
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The sink made here answers only SpeakingStarted calls, through
        /// m_SpeakingStartedDelegate.
        /// </summary>
        public void add_SpeakingStarted(_TextToSpeechEvents_SpeakingStartedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_SpeakingStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sinks of other kinds fail the null check and stay in the list.
        /// </summary>
        public void remove_SpeakingStarted(_TextToSpeechEvents_SpeakingStartedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmp_sinkHelper.m_SpeakingStartedDelegate != null) 
                                && tmp_sinkHelper.m_SpeakingStartedDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if ((tmp_len > 1)) {
                            break;
                        }
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_AttribChangedDelegate, after Advise has filled the sink's
        /// cookie.
        /// </summary>
        public void add_AttribChanged(_TextToSpeechEvents_AttribChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_AttribChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_AttribChangedDelegate; the shared count decides whether the connection
        /// point is released.
        /// </summary>
        public void remove_AttribChanged(_TextToSpeechEvents_AttribChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmp_sinkHelper.m_AttribChangedDelegate != null) 
                                && tmp_sinkHelper.m_AttribChangedDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if ((tmp_len > 1)) {
                            break;
                        }
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a sink for ClickOut, the same way as add_ClickIn below.
        /// </summary>
        public void add_ClickOut(_TextToSpeechEvents_ClickOutEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_ClickOutDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_ClickOutDelegate; a handler that was never added leaves the list unchanged.
        /// </summary>
        public void remove_ClickOut(_TextToSpeechEvents_ClickOutEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmp_sinkHelper.m_ClickOutDelegate != null) 
                                && tmp_sinkHelper.m_ClickOutDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if ((tmp_len > 1)) {
                            break;
                        }
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The last of the seven add_ methods; it differs from the others only in the field it
        /// sets, m_ClickInDelegate.
        /// </summary>
        public void add_ClickIn(_TextToSpeechEvents_ClickInEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }

                _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                tmp_sinkHelper = new _TextToSpeechEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_sinkHelper.m_dwCookie);
                tmp_sinkHelper.m_ClickInDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same loop as the other remove_ methods, matching on m_ClickInDelegate.
        /// </summary>
        public void remove_ClickIn(_TextToSpeechEvents_ClickInEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_len;
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                tmp_len = this.m_aEventSinkHelpers.Count;
                int i;
                i = 0;
                for (
                ; (i < tmp_len); 
                ) {
                    _TextToSpeechEvents_SinkHelper tmp_sinkHelper;
                    tmp_sinkHelper = ((_TextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((tmp_sinkHelper.m_ClickInDelegate != null) 
                                && tmp_sinkHelper.m_ClickInDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if ((tmp_len > 1)) {
                            break;
                        }
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                    i = (i + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The explicit event implementations route the interface's add and remove accessors to the
        /// add_ and remove_ methods above, where the locking and sink bookkeeping happen.
        /// </summary>
        event _TextToSpeechEvents_VisualEventHandler _TextToSpeechEvents_Event.Visual {
            add { add_Visual(value); }
            remove { remove_Visual(value); }
        }

        /// <summary>
        /// SpeakEvent is served by add_Speak and remove_Speak; the sink's method is still named
        /// Speak.
        /// </summary>
        event _TextToSpeechEvents_SpeakEventHandler _TextToSpeechEvents_Event.SpeakEvent {
            add { add_Speak(value); }
            remove { remove_Speak(value); }
        }

        event _TextToSpeechEvents_SpeakingDoneEventHandler _TextToSpeechEvents_Event.SpeakingDone {
            add { add_SpeakingDone(value); }
            remove { remove_SpeakingDone(value); }
        }

        event _TextToSpeechEvents_SpeakingStartedEventHandler _TextToSpeechEvents_Event.SpeakingStarted {
            add { add_SpeakingStarted(value); }
            remove { remove_SpeakingStarted(value); }
        }

        event _TextToSpeechEvents_AttribChangedEventHandler _TextToSpeechEvents_Event.AttribChanged {
            add { add_AttribChanged(value); }
            remove { remove_AttribChanged(value); }
        }

        event _TextToSpeechEvents_ClickOutEventHandler _TextToSpeechEvents_Event.ClickOut {
            add { add_ClickOut(value); }
            remove { remove_ClickOut(value); }
        }

        event _TextToSpeechEvents_ClickInEventHandler _TextToSpeechEvents_Event.ClickIn {
            add { add_ClickIn(value); }
            remove { remove_ClickIn(value); }
        }

        /// <summary>
        /// Only casts the container; no connection work happens until the first handler is added.
        /// For a COM object the cast asks the object for the interface, and it throws
        /// InvalidCastException if that interface is not supported.
        /// </summary>
        public _TextToSpeechEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still advised and lets go of the connection point, as the last
        /// remove does.
        /// </summary>
        public void Dispose() {
            // When nothing is advised, this is null and only SuppressFinalize runs, so a second
            // Dispose changes nothing.
            if ((this.m_ConnectionPoint != null)) {
                // Unadvises the sinks of all event kinds in the list, using each sink's stored
                // cookie.
                foreach (_TextToSpeechEvents_SinkHelper tmp_sinkHelper in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            // Tells the runtime not to run a finalizer for this object.
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// The control's methods as a dual interface. Each DispId must match the control's type library
    /// for late-bound calls, and the member order must match the vtable for early-bound calls, so
    /// reordering members breaks calls.
    /// </summary>
    [ComImport]
    [Guid("2398E32E-5C6E-11D1-8C65-0060081841DE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ITextToSpeech {
        /// <summary>
        /// Text is marshaled as a BSTR; StopSpeaking through Rewind below take no arguments.
        /// </summary>
        [DispId(2)]
        void Speak(
                [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(3)]
        void StopSpeaking();

        [DispId(4)]
        void FastForward();

        [DispId(5)]
        void Pause();

        [DispId(6)]
        void Resume();

        [DispId(7)]
        void Rewind();

        /// <summary>
        /// hWnd is passed as a 32-bit int and title as a BSTR; the three dialog methods that follow
        /// share this signature.
        /// </summary>
        [DispId(13)]
        void AboutDlg(
                [In] int hWnd, 
                [MarshalAs(UnmanagedType.BStr)] string title);

        [DispId(14)]
        void GeneralDlg(
                [In] int hWnd, 
                [MarshalAs(UnmanagedType.BStr)] string title);

        [DispId(15)]
        void LexiconDlg(
                [In] int hWnd, 
                [MarshalAs(UnmanagedType.BStr)] string title);

        [DispId(16)]
        void TranslateDlg(
                [In] int hWnd, 
                [MarshalAs(UnmanagedType.BStr)] string title);

        /// <summary>
        /// ModeName through dialect each take an index and return a BSTR or an int for it; the
        /// values' meaning is the control's.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ModeName(
                [In] int index);

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MfgName(
                [In] int index);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ProductName(
                [In] int index);

        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ModeID(
                [In] int index);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Speaker(
                [In] int index);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Style(
                [In] int index);

        /// <summary>
        /// Gender through LanguageID return plain ints; nothing here maps them to named values.
        /// </summary>
        [DispId(25)]
        int Gender(
                [In] int index);

        [DispId(26)]
        int Age(
                [In] int index);

        [DispId(27)]
        int Features(
                [In] int index);

        [DispId(28)]
        int Interfaces(
                [In] int index);

        [DispId(29)]
        int EngineFeatures(
                [In] int index);

        [DispId(30)]
        int LanguageID(
                [In] int index);

        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string dialect(
                [In] int index);

        /// <summary>
        /// Takes the same kind of index that the query methods above take.
        /// </summary>
        [DispId(61)]
        void Select(
                [In] int index);

        /// <summary>
        /// Takes RankList as a BSTR and returns an int; the control defines what both mean.
        /// </summary>
        [DispId(65)]
        int Find(
                [MarshalAs(UnmanagedType.BStr)] string RankList);
    }


    /// <summary>
    /// The control's events as .NET events. The runtime serves them on the COM object through the
    /// provider named here. Speak's event is SpeakEvent, as the class also has the Speak method.
    /// </summary>
    [ComEventInterface(typeof(_TextToSpeechEvents), typeof(_TextToSpeechEvents_EventProvider))]
    [ComVisible(false)]
    public interface _TextToSpeechEvents_Event {
        event _TextToSpeechEvents_VisualEventHandler Visual;

        event _TextToSpeechEvents_SpeakEventHandler SpeakEvent;

        event _TextToSpeechEvents_SpeakingDoneEventHandler SpeakingDone;

        event _TextToSpeechEvents_SpeakingStartedEventHandler SpeakingStarted;

        event _TextToSpeechEvents_AttribChangedEventHandler AttribChanged;

        event _TextToSpeechEvents_ClickOutEventHandler ClickOut;

        event _TextToSpeechEvents_ClickInEventHandler ClickIn;
    }


    /// <summary>
    /// The control as a program holds it: its methods and its events.
    /// </summary>
    [ComImport]
    [Guid("2398E32E-5C6E-11D1-8C65-0060081841DE")]
    [CoClass(typeof(TextToSpeechClass))]
    public interface TextToSpeech : ITextToSpeech, _TextToSpeechEvents_Event {
    }


    /// <summary>
    /// The creatable COM class. Through the CoClass attribute on TextToSpeech, new TextToSpeech()
    /// creates this class. ComSourceInterfaces names the event interface in a NUL-separated list
    /// ending in a double NUL. The extern members have no managed body: the runtime forwards each
    /// one to the COM object.
    /// </summary>
    [ComImport]
    [Guid("2398E32F-5C6E-11D1-8C65-0060081841DE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("HTTSLib._TextToSpeechEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextToSpeechClass : ITextToSpeech, TextToSpeech, _TextToSpeechEvents_Event {

        /// <summary>
        /// Uses the same DispId and BSTR marshaling as ITextToSpeech.Speak; the members below
        /// repeat the interface's signatures so calls on the class reach the same dispatch ids.
        /// </summary>
        [DispId(2)]
        public virtual extern void Speak(
        [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(3)]
        public virtual extern void StopSpeaking();

        [DispId(4)]
        public virtual extern void FastForward();

        [DispId(5)]
        public virtual extern void Pause();

        [DispId(6)]
        public virtual extern void Resume();

        [DispId(7)]
        public virtual extern void Rewind();

        /// <summary>
        /// Same signature as the interface: hWnd as int and title as BSTR. GeneralDlg, LexiconDlg
        /// and TranslateDlg follow the same form.
        /// </summary>
        [DispId(13)]
        public virtual extern void AboutDlg([In] int hWnd, 
                        [MarshalAs(UnmanagedType.BStr)] string title);

        [DispId(14)]
        public virtual extern void GeneralDlg([In] int hWnd, 
                        [MarshalAs(UnmanagedType.BStr)] string title);

        [DispId(15)]
        public virtual extern void LexiconDlg([In] int hWnd, 
                        [MarshalAs(UnmanagedType.BStr)] string title);

        [DispId(16)]
        public virtual extern void TranslateDlg([In] int hWnd, 
                        [MarshalAs(UnmanagedType.BStr)] string title);

        /// <summary>
        /// The per-index queries return BSTR strings, or ints from Gender onward, exactly as
        /// declared on ITextToSpeech.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ModeName([In] int index);

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MfgName([In] int index);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ProductName([In] int index);

        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ModeID([In] int index);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Speaker([In] int index);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Style([In] int index);

        [DispId(25)]
        public virtual extern int Gender([In] int index);

        [DispId(26)]
        public virtual extern int Age([In] int index);

        [DispId(27)]
        public virtual extern int Features([In] int index);

        [DispId(28)]
        public virtual extern int Interfaces([In] int index);

        [DispId(29)]
        public virtual extern int EngineFeatures([In] int index);

        [DispId(30)]
        public virtual extern int LanguageID([In] int index);

        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string dialect([In] int index);

        /// <summary>
        /// Select and Find keep DispIds 61 and 65, the values the interface declares.
        /// </summary>
        [DispId(61)]
        public virtual extern void Select([In] int index);

        [DispId(65)]
        public virtual extern int Find([MarshalAs(UnmanagedType.BStr)] string RankList);

        /// <summary>
        /// Adding or removing a handler on these extern events goes through
        /// _TextToSpeechEvents_EventProvider, the provider named on _TextToSpeechEvents_Event,
        /// which sets up the connection point and sinks.
        /// </summary>
        public virtual extern event _TextToSpeechEvents_VisualEventHandler Visual;

        /// <summary>
        /// Subscribing here reaches add_Speak on the provider.
        /// </summary>
        public virtual extern event _TextToSpeechEvents_SpeakEventHandler SpeakEvent;

        public virtual extern event _TextToSpeechEvents_SpeakingDoneEventHandler SpeakingDone;

        public virtual extern event _TextToSpeechEvents_SpeakingStartedEventHandler SpeakingStarted;

        public virtual extern event _TextToSpeechEvents_AttribChangedEventHandler AttribChanged;

        public virtual extern event _TextToSpeechEvents_ClickOutEventHandler ClickOut;

        /// <summary>
        /// The last event; like the others it has no managed body and relies on the provider for
        /// its sinks.
        /// </summary>
        public virtual extern event _TextToSpeechEvents_ClickInEventHandler ClickIn;
    }
}
