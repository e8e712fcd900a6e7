/*
 * Turns recognized speech into application commands. The constructor loads a fixed list of Persian
 * command words as the engine's grammar and starts listening on the default audio device. Each
 * recognized phrase is then looked up in that same list. Global words raise OpenForm with their ID
 * for a subscriber to act on. Form words become key strings passed to SendKey on the form last
 * given to SetActiveForm, and that active form is shared state set from outside and read on each
 * recognition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Speech.Recognition;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.StartUp
{
    /// <summary>
    /// Holds the recognizer, the word table and the current target form; callers switch the target
    /// form through SetActiveForm.
    /// </summary>
    public class HISpeech
    {
        /// <summary>
        /// Handler signature for OpenForm; the int is the ID of the recognized Global word from the
        /// table in AddWords, e.g. 105 or 73.
        /// </summary>
        public delegate void delOpenForm(int i);
        public event delOpenForm OpenForm;

        /// <summary>
        /// Engine whose events are handled here; set from the constructor argument and replaced by
        /// SelectRecognizer.
        /// </summary>
        private SpeechRecognitionEngine SpeechRecognitio;
        /// <summary>
        /// Filled by AddWords; both the grammar and the lookup in SpeechRecognition come from this
        /// list, so recognized text lines up with an entry's Word.
        /// </summary>
        private List<SpeechWord> ListSpeechWord;



        /// <summary>
        /// Target of Form commands; while it is null, Form words send no keys.
        /// </summary>
        frmBase ActiveForm = null;


        #region Constructor...


        /// <summary>
        /// Handlers are attached and the grammar is loaded before audio input is set, so
        /// recognition starts with the command words in place; an exception from any step is
        /// swallowed and the steps after it are skipped.
        /// </summary>
        public HISpeech(SpeechRecognitionEngine sp)
        {
            ActiveForm = null;
            SpeechRecognitio = sp;
            try
            {
                sp.SpeechRecognized += sp_SpeechRecognized;
                sp.AudioLevelUpdated += sp_AudioLevelUpdated;
                AddWords();
                sp.SetInputToDefaultAudioDevice();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the form that receives Form commands; passing null stops keys from going to any
        /// form.
        /// </summary>
        public void SetActiveForm(frmBase f)
        {
            ActiveForm = f;
        }

        public frmBase GetActiveForm()
        {
            return ActiveForm;
        }


        #endregion


        /// <summary>
        /// Returns an engine for the first installed recognizer whose culture string equals Culture
        /// exactly, otherwise for the first installed recognizer; either way the new engine
        /// replaces SpeechRecognitio, and the handlers attached in the constructor are not attached
        /// to it.
        /// </summary>
        private SpeechRecognitionEngine SelectRecognizer(string Culture)
        {
            foreach (RecognizerInfo info in SpeechRecognitionEngine.InstalledRecognizers())
            {
                if (info.Culture.ToString() == Culture)
                {
                    SpeechRecognitio = new SpeechRecognitionEngine(info);
                    return SpeechRecognitio;
                }
            }
            SpeechRecognitio = new SpeechRecognitionEngine(SpeechRecognitionEngine.InstalledRecognizers()[0]);
            return SpeechRecognitio;
        }

        /// <summary>
        /// Runs on the engine's recognition event; the word returned by SpeechRecognition is not
        /// used here.
        /// </summary>
        private void sp_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            // شناسایی متن گفته شده است
            SpeechRecognition(e.Result.Text);
        }

        private void sp_AudioLevelUpdated(object sender, AudioLevelUpdatedEventArgs e)
        {
        }

        /// <summary>
        /// Builds the command table and loads it as one Choices grammar, so only these exact
        /// phrases are offered to the engine. IDs are not unique: two Global words share 76.
        /// </summary>
        private void AddWords()
        {
            // Assigned outside the try, so the table exists even if loading the grammar fails.
            ListSpeechWord = new List<SpeechWord>();
            ListSpeechWord.Add(new SpeechWord { Word = "دستیار", ID = 0, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "بلند شو", ID = 105, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "شماره", ID = 23, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "مشاهده", ID = 41, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "لاگ", ID = 67, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "مدیریت", ID = 66, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "اتصال", ID = 73, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "قطع", ID = 72, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "تلفن", ID = 89, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "وضعیت", ID = 94, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "گفتار", ID = 99, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "پنجره", ID = 76, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "صفحه", ID = 76, ActionType = SpeechActionType.Global });
            ListSpeechWord.Add(new SpeechWord { Word = "تأیید", ID = 1001, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "دوباره", ID = 1002, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "برگشت", ID = 1003, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "پاک", ID = 1005, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "ذخیره", ID = 1006, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "افزایش", ID = 1004, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "چاپ", ID = 1007, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "حذف", ID = 1008, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "جدید", ID = 1009, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "ویرایش", ID = 1010, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "اصلاح", ID = 1011, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "جستجو", ID = 1012, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "حرکت بعدی", ID = 1013, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "غیرفعال", ID = 1014, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "کنسل", ID = 1015, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "اصلاح سند", ID = 1016, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "نمایش بیشتر", ID = 1017, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "خروج", ID = 1018, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "نمایش جزئیات", ID = 1019, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "نمایش جدول", ID = 1020, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "انصراف", ID = 1021, ActionType = SpeechActionType.Form });
            // Number words carry their value as ID; SpeechRecognition sends them as typed digits
            // rather than function keys.
            ListSpeechWord.Add(new SpeechWord { Word = "یک", ID = 1, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "دو", ID = 2, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "سه", ID = 3, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "چهار", ID = 4, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "پنج", ID = 5, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "شش", ID = 6, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "هفت", ID = 7, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "هشت", ID = 8, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "نه", ID = 9, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "ده", ID = 10, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "یازده", ID = 11, ActionType = SpeechActionType.Form });
            ListSpeechWord.Add(new SpeechWord { Word = "دوازده", ID = 12, ActionType = SpeechActionType.Form });
            try
            {
                // Each Word becomes one alternative; if loading fails, the exception is swallowed
                // and the table stays filled with no grammar loaded.
                Choices myChoices = new Choices();
                myChoices.Add(ListSpeechWord.Select(a => a.Word).ToArray());
                Grammar myGrammer = new Grammar(new GrammarBuilder(myChoices));
                SpeechRecognitio.LoadGrammar(myGrammer);
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// Maps a recognized phrase to its action and returns the matched word, or an empty string
        /// when the command is dropped.
        /// </summary>
        private string SpeechRecognition(string txt)
        {
            // Exact, case-sensitive match on Word; if two entries share the same text, the first
            // one wins.
            SpeechWord find = ListSpeechWord.Where(c => c.Word == txt).First();
            if (find == null)
                return "";
            // While the active form's DialogStatte is 1507, only Form words get through; any other
            // word is dropped, and if at most two application forms are open the active form is
            // also cleared, so later Form words do nothing until SetActiveForm is called again.
            if (ActiveForm != null && (int)ActiveForm.DialogStatte == 1507)
            {
                if (find.ActionType != SpeechActionType.Form)
                {
                    if (System.Windows.Forms.Application.OpenForms.Count <= 2)
                    {
                        ActiveForm = null;
                    }
                    return "";
                }
            }
            switch (find.ActionType)
            {
                case SpeechActionType.Global:
                    // Null when nothing has subscribed; the ID is passed to the subscriber
                    // unchanged.
                    if (OpenForm != null)
                        OpenForm(find.ID);
                    break;
                // No action for this kind, and no word in the table uses it.
                case SpeechActionType.MainForm:

                    break;
                case SpeechActionType.Form:
                    if (ActiveForm != null)
                    {
                        // Only forms whose immediate base type has one of three names receive
                        // keys; a form two levels below frmBase fails the name check and gets
                        // nothing.
                        if (ActiveForm.GetType().BaseType == null)
                        {
                            return "";
                        }
                        string n = ActiveForm.GetType().BaseType.Name.ToLower();
                        if (n == "frmbase" || n == "frmformbase2" || n == "hibaseform")
                        {
                            frmBase f = ActiveForm;
                            // Each command ID picks one key string: 1001, 1019, 1020 and 1021 all
                            // send {F1}, 1003 and 1008 send {F3}, and 1009 and 1011 both send
                            // {F9}.
                            if (find.ID == 1001 || find.ID == 1019 || find.ID == 1020 || find.ID == 1021)
                                f.SendKey("{F1}");
                            else if (find.ID == 1002)
                                f.SendKey("{F2}");
                            else if (find.ID == 1003 || find.ID == 1008)
                                f.SendKey("{F3}");
                            else if (find.ID == 1004)
                                f.SendKey("{F4}");
                            else if (find.ID == 1005)
                                f.SendKey("{F5}");
                            else if (find.ID == 1006)
                                f.SendKey("{F6}");
                            else if (find.ID == 1007)
                                f.SendKey("{F7}");
                            else if (find.ID == 1009)
                                f.SendKey("{F9}");
                            else if (find.ID == 1010)
                                f.SendKey("{F10}");
                            else if (find.ID == 1011)
                                f.SendKey("{F9}");
                            else if (find.ID == 1012 || find.ID == 1013)
                                f.SendKey("{F12}");
                            else if (find.ID == 1014)
                                f.SendKey("{F13}");
                            else if (find.ID == 1015)
                                f.SendKey("{F14}");
                            else if (find.ID == 1016)
                                f.SendKey("{F15}");
                            else if (find.ID == 1017)
                                f.SendKey("{F16}");
                            else if (find.ID == 1018)
                                f.SendKey("{F17}");
                            else
                            {
                                // Every ID from 1001 to 1021 is handled above, so only the number
                                // words 1 to 12 reach here: ID 7 sends "{NumLock}7{Enter}", and ID
                                // 12 sends "{NumLock}12{Enter}".
                                string i = find.ID.ToString();
                                f.SendKey("{NumLock}" + i.ToString() + "{Enter}");
                            }




                        }
                    }

                    break;

            }

            // Returned on every path that reaches the switch, including Form words whose form
            // failed the base-type name check.
            return find.Word;
        }

    }
}
