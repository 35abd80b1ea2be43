// Stand-in for the Unity engine (UnityEngine): audio. No sound is made; every start of a clip
// prints one line, "play NAME", in place of the speaker.

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
            => new AudioClip { name = name, length = lengthSamples / (float)frequency };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool playOnAwake;

        bool sonando;
        float inicio;

        /// <summary>True while the clip runs: from its start until its length has run, or Stop.</summary>
        public bool isPlaying => sonando && clip != null && Time.time >= inicio && Time.time < inicio + clip.length;

        public void Play() => PlayDelayed(0);

        public void PlayDelayed(float delay)
        {
            sonando = true;
            inicio = Time.time + delay;
            Engine.retrasados.Remove(this);
            if (delay > 0) Engine.retrasados.Add(this);
            else Anunciar();
        }

        public void Stop()
        {
            sonando = false;
            Engine.retrasados.Remove(this);
        }

        internal void Comprobar()
        {
            if (Time.time < inicio) return;
            Engine.retrasados.Remove(this);
            Anunciar();
        }

        void Anunciar()
        {
            if (clip != null) Engine.Output.WriteLine($"play {clip.name}");
        }

        internal override void AlHabilitar()
        {
            if (playOnAwake) Play();
        }
    }
}
