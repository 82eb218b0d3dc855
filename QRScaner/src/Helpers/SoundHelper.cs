/*
 * Plays the audio stream from typeof(App).Assembly.GetManifestResourceStream("QRScaner.Resources.beep.wav") at full volume whenever PlaySound is called.
 */
using System.IO;
using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;

namespace QRScaner.Helpers
{
    public static class SoundHelper
    {
        private static ISimpleAudioPlayer player; 

        public static void PlaySound()
        {
            // Each call releases the previous player and replaces it with a new one.
            player?.Dispose();
            player = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
            Stream streamAudio = typeof(App).Assembly.GetManifestResourceStream("QRScaner.Resources.beep.wav");
            player.Load(streamAudio);
            player.Play();
            player.Volume = 1.0;
        }
    }
}
