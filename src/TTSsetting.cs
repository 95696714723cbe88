/*
 * Holds a voice name and two percentage volumes that multiply into one synthesizer volume.
 */
namespace LittleTTS
{
    public class TTSsetting
    {
        public string name = "";
        public double vol_multiplier = 100;
        public double vol_master = 100;

        public int getVol()
        {
            return (int) ((vol_multiplier*vol_master)/100);
        }
    }
}
