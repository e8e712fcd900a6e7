// Stand-in for System.Speech.Recognition (absent in Mono): an engine with one recognizer that
// accepts grammars and start/stop calls but, having no speech recognizer here, raises no events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Speech.Recognition
{
    public enum RecognizeMode { Single, Multiple }

    public class RecognizerInfo
    {
        internal RecognizerInfo(CultureInfo culture) { Culture = culture; }
        public CultureInfo Culture { get; private set; }
    }

    public class RecognitionResult
    {
        internal RecognitionResult(string text) { Text = text; }
        public string Text { get; private set; }
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        internal SpeechRecognizedEventArgs(RecognitionResult result) { Result = result; }
        public RecognitionResult Result { get; private set; }
    }

    public class AudioLevelUpdatedEventArgs : EventArgs
    {
        internal AudioLevelUpdatedEventArgs(int level) { AudioLevel = level; }
        public int AudioLevel { get; private set; }
    }

    public class Choices
    {
        private readonly List<string> _phrases = new List<string>();
        public void Add(params string[] phrases) { _phrases.AddRange(phrases); }
        internal IList<string> Phrases { get { return _phrases; } }
    }

    public class GrammarBuilder
    {
        public GrammarBuilder(Choices alternateChoices) { Choices = alternateChoices; }
        internal Choices Choices { get; private set; }
    }

    public class Grammar
    {
        public Grammar(GrammarBuilder builder) { Builder = builder; }
        internal GrammarBuilder Builder { get; private set; }
    }

    public class SpeechRecognitionEngine : IDisposable
    {
        private readonly List<Grammar> _grammars = new List<Grammar>();
        private bool _hasInput;
        private bool _recognizing;

        public SpeechRecognitionEngine() : this(new RecognizerInfo(CultureInfo.CurrentCulture)) { }

        public SpeechRecognitionEngine(RecognizerInfo recognizerInfo)
        {
            RecognizerInfo = recognizerInfo;
        }

        public RecognizerInfo RecognizerInfo { get; private set; }

        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
        public event EventHandler<AudioLevelUpdatedEventArgs> AudioLevelUpdated;

        /// <summary>
        /// This stub returns a single recognizer for the current culture, whatever is installed.
        /// System.Speech instead lists the recognizers actually installed on the machine.
        /// </summary>
        public static ReadOnlyCollection<RecognizerInfo> InstalledRecognizers()
        {
            return new ReadOnlyCollection<RecognizerInfo>(new List<RecognizerInfo> { new RecognizerInfo(CultureInfo.CurrentCulture) });
        }

        public void SetInputToDefaultAudioDevice()
        {
            _hasInput = true;
        }

        public void LoadGrammar(Grammar grammar)
        {
            if (grammar == null) throw new ArgumentNullException(nameof(grammar));
            _grammars.Add(grammar);
        }

        /// <summary>Starts listening; nothing is ever recognized here.</summary>
        public void RecognizeAsync(RecognizeMode mode)
        {
            if (!_hasInput) throw new InvalidOperationException("No audio input is set for the recognizer");
            if (_grammars.Count == 0) throw new InvalidOperationException("No grammar is loaded");
            _recognizing = true;
        }

        public void RecognizeAsyncStop()
        {
            _recognizing = false;
        }

        public void Dispose()
        {
            _recognizing = false;
            _grammars.Clear();
        }
    }
}
