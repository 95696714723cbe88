/*
 * Wraps System.Speech synthesis to list installed voice names and to speak text, either with the
 * default voice or with a voice and volume taken from the shared static list_TTS array. tts_setVol
 * pushes one master volume into every entry of that array. Each speak call creates and disposes
 * its own synthesizer and blocks until the speech finishes. list_TTS starts empty, so indexed
 * speech does nothing until the array is replaced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Speech.Synthesis;

namespace LittleTTS
{
    internal class SpeechV2
    {
        public static TTSsetting[] list_TTS = new TTSsetting[0];

        public static List<string> getVoiceList()
        {
            List<string> ls = new List<string>();
            // Any exception while enumerating voices is swallowed, and the names collected so far
            // are returned, possibly none.
            try
            {
                using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
                {
                    foreach (var voice in synthesizer.GetInstalledVoices())
                    {
                        var voiceInfo = voice.VoiceInfo;
                        string supFormats = "";
                        foreach (var formats in voiceInfo.SupportedAudioFormats)
                        {
                            supFormats += string.Format("{0}\n", formats.EncodingFormat.ToString());
                        }

                        ls.Add(voiceInfo.Name);
                    }
                }
            }
            catch
            {
            }

            return ls;
        }

        public static void speakSyn(string msg)
        {
            using (var ss = new SpeechSynthesizer())
            {
                ss.SetOutputToDefaultAudioDevice();
                Prompt p = new Prompt(msg);
                ss.Speak(p);
            }
        }

        public static void speakSyn(int id, string msg)
        {
            // An id past the end, a blank name or the literal "Null" makes the call return
            // silently without speaking.
            if (id < list_TTS.Length && list_TTS[id].name != "" && list_TTS[id].name != "Null")
            {
                using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
                {
                    synthesizer.SetOutputToDefaultAudioDevice();
                    synthesizer.SelectVoice(list_TTS[id].name);
                    // The volume is an int from getVol; for example, multiplier 80 and master 50
                    // give 40.
                    synthesizer.Volume = list_TTS[id].getVol();
                    Prompt p = new Prompt(msg);
                    synthesizer.Speak(p);
                }
            }
        }

        public static void tts_setVol(double vol_master)
        {
            // Every array element must be non-null here.
            for (int i = 0; i < list_TTS.Count(); i++)
            {
                list_TTS[i].vol_master = vol_master;
            }
        }
    }
}
