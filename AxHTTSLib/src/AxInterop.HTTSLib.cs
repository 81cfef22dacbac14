/*
 * Relays callbacks from the text-to-speech component's event interface to an AxTextToSpeech
 * wrapper. Each interface method packs its arguments into an event object and passes it to the
 * matching Raise method on the parent. The parent is passed as sender, so handlers see the wrapper
 * rather than this relay. SpeakingStarted and SpeakingDone carry no data and send a fresh
 * EventArgs. The delegates below give handler signatures for the events that carry arguments.
 */
namespace AxHTTSLib
{
    using System.Windows.Forms;
    
    
    public class AxTextToSpeechEventMulticaster : HTTSLib._TextToSpeechEvents
    {
        
        /// <summary>
        /// Set once by the constructor and read by every callback, so a null parent makes each
        /// callback throw.
        /// </summary>
        private AxTextToSpeech parent;
        
        public AxTextToSpeechEventMulticaster(AxTextToSpeech parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// All eleven values reach the event object unchanged and in the same order, with no
        /// scaling or checks.
        /// </summary>
        public virtual void Visual(short phoneme, short enginePhoneme, int hints, short mouthHeight, short bMouthWidth, short bMouthUpturn, short bJawOpen, short teethUpperVisible, short teethLowerVisible, short tonguePosn, short lipTension)
        {
            _TextToSpeechEvents_VisualEvent e = new _TextToSpeechEvents_VisualEvent(phoneme, enginePhoneme, hints, mouthHeight, bMouthWidth, bMouthUpturn, bJawOpen, teethUpperVisible, teethLowerVisible, tonguePosn, lipTension);
            parent.RaiseOnVisual(parent, e);
        }
        
        public virtual void Speak(string text, string app, int thetype)
        {
            _TextToSpeechEvents_SpeakEvent e = new _TextToSpeechEvents_SpeakEvent(text, app, thetype);
            parent.RaiseOnSpeakEvent(parent, e);
        }
        
        public virtual void SpeakingDone()
        {
            System.EventArgs e = new System.EventArgs() ;
            parent.RaiseOnSpeakingDone(parent, e);
        }
        
        public virtual void SpeakingStarted()
        {
            System.EventArgs e = new System.EventArgs() ;
            parent.RaiseOnSpeakingStarted(parent, e);
        }
        
        public virtual void AttribChanged(int attrib)
        {
            _TextToSpeechEvents_AttribChangedEvent e = new _TextToSpeechEvents_AttribChangedEvent(attrib);
            parent.RaiseOnAttribChanged(parent, e);
        }
        
        /// <summary>
        /// The x and y coordinates are forwarded as received, with no translation into control
        /// coordinates.
        /// </summary>
        public virtual void ClickOut(int x, int y)
        {
            _TextToSpeechEvents_ClickOutEvent e = new _TextToSpeechEvents_ClickOutEvent(x, y);
            parent.RaiseOnClickOut(parent, e);
        }
        
        public virtual void ClickIn(int x, int y)
        {
            _TextToSpeechEvents_ClickInEvent e = new _TextToSpeechEvents_ClickInEvent(x, y);
            parent.RaiseOnClickIn(parent, e);
        }


    }
}
namespace AxHTTSLib
{
    /// <summary>
    /// Each handler takes the wrapper as sender plus the event object built in the relay above.
    /// </summary>
    public delegate void _TextToSpeechEvents_SpeakEventHandler(object sender, _TextToSpeechEvents_SpeakEvent e);
}
namespace AxHTTSLib
{
    
    public delegate void _TextToSpeechEvents_ClickOutEventHandler(object sender, _TextToSpeechEvents_ClickOutEvent e);
}
namespace AxHTTSLib
{
    
    public delegate void _TextToSpeechEvents_ClickInEventHandler(object sender, _TextToSpeechEvents_ClickInEvent e);
}
namespace AxHTTSLib
{
    
    public delegate void _TextToSpeechEvents_AttribChangedEventHandler(object sender, _TextToSpeechEvents_AttribChangedEvent e);
}
namespace AxHTTSLib
{
    
    public delegate void _TextToSpeechEvents_VisualEventHandler(object sender, _TextToSpeechEvents_VisualEvent e);
}
