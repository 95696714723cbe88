/*
 * Checks SpeechV2's static voice settings and speech calls where the speech engine is unavailable,
 * so any call that reaches the engine throws. Each test that needs voices first replaces the
 * shared list_TTS.
 */
using System;
using LittleTTS;
using Xunit;

public class SpeechV2Tests
{
    [Fact]
    public void MasterVolumeScalesEveryVoiceAndTruncates()
    {
        SpeechV2.list_TTS = new[]
        {
            new TTSsetting { vol_multiplier = 80 },
            new TTSsetting { vol_multiplier = 45 },
        };

        SpeechV2.tts_setVol(50);

        Assert.Equal(40, SpeechV2.list_TTS[0].getVol());
        // 45 at master 50 gives 22.5, which is expected as 22.
        Assert.Equal(22, SpeechV2.list_TTS[1].getVol());
    }

    [Fact]
    public void SpeakByIdSkipsUnnamedVoicesAndIdsPastTheEnd()
    {
        SpeechV2.list_TTS = new[]
        {
            new TTSsetting { name = "" },
            new TTSsetting { name = "Null" },
            new TTSsetting { name = "Some voice" },
        };

        // The speech engine is not on this platform, so only a call that reaches it throws.
        Assert.Null(Record.Exception(() => SpeechV2.speakSyn(0, "hello")));
        Assert.Null(Record.Exception(() => SpeechV2.speakSyn(1, "hello")));
        // Id 3 is one past the end of the three-entry list.
        Assert.Null(Record.Exception(() => SpeechV2.speakSyn(3, "hello")));
        Assert.Throws<PlatformNotSupportedException>(() => SpeechV2.speakSyn(2, "hello"));
    }

    [Fact]
    public void VoiceListIsEmptyWhenTheEngineFails()
    {
        Assert.Empty(SpeechV2.getVoiceList());
    }
}
