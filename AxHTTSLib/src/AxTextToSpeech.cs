namespace AxHTTSLib
{
    
    
    /// <summary>
    /// Windows Forms host of the text-to-speech control: the engine's events reach it through an
    /// AxTextToSpeechEventMulticaster and leave it as .NET events with the control as sender.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{2398e32f-5c6e-11d1-8c65-0060081841de}")]
    public class AxTextToSpeech : System.Windows.Forms.AxHost
    {
        
        private AxTextToSpeechEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxTextToSpeech() : 
                base("2398e32f-5c6e-11d1-8c65-0060081841de")
        {
        }
        
        public event _TextToSpeechEvents_VisualEventHandler Visual;
        
        public event _TextToSpeechEvents_SpeakEventHandler SpeakEvent;
        
        public event System.EventHandler SpeakingDone;
        
        public event System.EventHandler SpeakingStarted;
        
        public event _TextToSpeechEvents_AttribChangedEventHandler AttribChanged;
        
        public event _TextToSpeechEvents_ClickOutEventHandler ClickOut;
        
        public event _TextToSpeechEvents_ClickInEventHandler ClickIn;
        
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxTextToSpeechEventMulticaster(this);
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(HTTSLib._TextToSpeechEvents));
        }
        
        protected override void DetachSink()
        {
            this.cookie.Disconnect();
        }
        
        internal void RaiseOnVisual(object sender, _TextToSpeechEvents_VisualEvent e)
        {
            if ((this.Visual != null))
            {
                this.Visual(sender, e);
            }
        }
        
        internal void RaiseOnSpeakEvent(object sender, _TextToSpeechEvents_SpeakEvent e)
        {
            if ((this.SpeakEvent != null))
            {
                this.SpeakEvent(sender, e);
            }
        }
        
        internal void RaiseOnSpeakingDone(object sender, System.EventArgs e)
        {
            if ((this.SpeakingDone != null))
            {
                this.SpeakingDone(sender, e);
            }
        }
        
        internal void RaiseOnSpeakingStarted(object sender, System.EventArgs e)
        {
            if ((this.SpeakingStarted != null))
            {
                this.SpeakingStarted(sender, e);
            }
        }
        
        internal void RaiseOnAttribChanged(object sender, _TextToSpeechEvents_AttribChangedEvent e)
        {
            if ((this.AttribChanged != null))
            {
                this.AttribChanged(sender, e);
            }
        }
        
        internal void RaiseOnClickOut(object sender, _TextToSpeechEvents_ClickOutEvent e)
        {
            if ((this.ClickOut != null))
            {
                this.ClickOut(sender, e);
            }
        }
        
        internal void RaiseOnClickIn(object sender, _TextToSpeechEvents_ClickInEvent e)
        {
            if ((this.ClickIn != null))
            {
                this.ClickIn(sender, e);
            }
        }
    }
    
    public class _TextToSpeechEvents_VisualEvent
    {
        
        public short phoneme;
        
        public short enginePhoneme;
        
        public int hints;
        
        public short mouthHeight;
        
        public short bMouthWidth;
        
        public short bMouthUpturn;
        
        public short bJawOpen;
        
        public short teethUpperVisible;
        
        public short teethLowerVisible;
        
        public short tonguePosn;
        
        public short lipTension;
        
        public _TextToSpeechEvents_VisualEvent(short phoneme, short enginePhoneme, int hints, short mouthHeight, short bMouthWidth, short bMouthUpturn, short bJawOpen, short teethUpperVisible, short teethLowerVisible, short tonguePosn, short lipTension)
        {
            this.phoneme = phoneme;
            this.enginePhoneme = enginePhoneme;
            this.hints = hints;
            this.mouthHeight = mouthHeight;
            this.bMouthWidth = bMouthWidth;
            this.bMouthUpturn = bMouthUpturn;
            this.bJawOpen = bJawOpen;
            this.teethUpperVisible = teethUpperVisible;
            this.teethLowerVisible = teethLowerVisible;
            this.tonguePosn = tonguePosn;
            this.lipTension = lipTension;
        }
    }
    
    public class _TextToSpeechEvents_SpeakEvent
    {
        
        public string text;
        
        public string app;
        
        public int thetype;
        
        public _TextToSpeechEvents_SpeakEvent(string text, string app, int thetype)
        {
            this.text = text;
            this.app = app;
            this.thetype = thetype;
        }
    }
    
    public class _TextToSpeechEvents_AttribChangedEvent
    {
        
        public int attrib;
        
        public _TextToSpeechEvents_AttribChangedEvent(int attrib)
        {
            this.attrib = attrib;
        }
    }
    
    public class _TextToSpeechEvents_ClickOutEvent
    {
        
        public int x;
        
        public int y;
        
        public _TextToSpeechEvents_ClickOutEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
    
    public class _TextToSpeechEvents_ClickInEvent
    {
        
        public int x;
        
        public int y;
        
        public _TextToSpeechEvents_ClickInEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
