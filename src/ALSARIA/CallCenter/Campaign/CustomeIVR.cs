/*
 * Implements an Asterisk FastAGI script for a small keypad menu. It answers the call and plays a
 * greeting, then loops. A key pressed during any prompt becomes the next menu choice. When a
 * prompt plays through untouched, it waits five seconds for a key. On a timeout or '#' at that
 * wait, it plays a goodbye and hangs up. State 0 is the top menu, and states 1 and 2 are submenus
 * reached with '1' and '2'.
 */
using AsterNET.NetStandard.FastAGI;

namespace ALSARIA.CallCenter.Campaign
{
    public class CustomeIVR : AGIScript
    {

        /// <summary>
        /// These keys may interrupt a prompt; StreamFile returns whichever one was pressed.
        /// </summary>
        string IVR_RECORD = "0123456789*#";

        //override Service Method
        public override void Service(AGIRequest param1, AGIChannel param2)
        {

            //answer the call
            Answer();

            int state = 0;
            char digit = '\0';
            bool redo = true;
            while (true)
            {
                if (redo)
                {
                    digit = StreamFile("custom/wrf20" + "-greeting", IVR_RECORD);
                    redo = false;
                    state = 0;
                }
                // A zero digit means the last prompt finished without a key, so the script waits
                // instead of choosing.
                if (digit == 0)
                {
                    digit = WaitForDigit(5000);
                    // '#' ends the call only here; a '#' pressed during a prompt goes to the
                    // switch and hits the default branch instead.
                    if (digit == 0 || digit == '#')
                    {
                        StreamFile("goodbye");
                        break;
                    }
                }

                char doneDigit = '\0';
                switch (state)
                {
                    case 0:
                        switch (digit)
                        {
                            case '1':
                                doneDigit = StreamFile("wrf20" + "-menu-analyze1", IVR_RECORD);
                                state = 1;
                                break;
                            case '2':
                                doneDigit = StreamFile("wrf20" + "-menu-analyze3", IVR_RECORD);
                                state = 2;
                                break;
                            case '3':
                                // The state stays 0, so the next key is read as a top-menu choice
                                // again.
                                doneDigit = StreamFile("wrf20" + "-menu-choice3", IVR_RECORD);
                                break;
                            default:
                                // An unknown key plays one prompt, then the menu prompt if that
                                // one was not interrupted.
                                doneDigit = StreamFile("wrf20" + "-goodbyte", IVR_RECORD);
                                if (doneDigit == 0)
                                    doneDigit = StreamFile("wrf20"+"-menu", IVR_RECORD);
                                break;
                        }
                        break;
                    case 1:
                        switch (digit)
                        {
                            case '*':
                                // doneDigit stays '\0', so the next pass replays the greeting and
                                // resets the state to 0 before reading a key.
                                redo = true;
                                break;

                            case '4':
                                doneDigit = StreamFile("wrf20" + "-choice4", IVR_RECORD);
                                break;
                            default:
                                doneDigit = StreamFile("wrf20" + "-goodbyte", IVR_RECORD);
                                if (doneDigit == 0)
                                    doneDigit = StreamFile("wrf20" + "-menu", IVR_RECORD);
                                break;
                        }
                        break;
                    case 2:
                        switch (digit)
                        {
                            case '*':
                                redo = true;
                                break;

                            case '5':
                                doneDigit = StreamFile("wrf20" + "-choice5", IVR_RECORD);
                                break;
                            default:
                                doneDigit = StreamFile("wrf20" + "-goodbyte", IVR_RECORD);
                                if (doneDigit == 0)
                                    doneDigit = StreamFile("wrf20"+"-menu", IVR_RECORD);
                                break;
                        }
                        break;
                }
                // Carries a key pressed during this prompt into the next pass; '\0' makes that
                // pass wait for input.
                digit = doneDigit;
            }

            // Reached only through the break after the goodbye.
            Hangup();
        }
    }
}
