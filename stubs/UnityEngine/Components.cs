// Stands in for the Unity engine: the rendering, animation and audio components. Nothing is drawn
// or played: they keep plain values, and sounds are told to the host as lines.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    /// <summary>
    /// An object with an enabled renderer is visible while it is active: the frame loop sends
    /// OnBecameVisible and OnBecameInvisible when that changes.
    /// </summary>
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        internal bool visible;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class ParticleEmitter : Component
    {
        public bool emit;
    }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public class AnimationClip : Object
    {
        public AnimationClip() { }

        public AnimationClip(string name)
        {
            this.name = name;
        }
    }

    public class AnimationState
    {
        public float speed = 1f;
        public WrapMode wrapMode;
        public int layer;
    }

    /// <summary>
    /// Plays nothing; keeps the clip last named by Play or CrossFade and a state per clip name.
    /// </summary>
    public class Animation : Behaviour
    {
        public AnimationClip clip;
        public WrapMode wrapMode;
        public string playing;
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string clipName]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(clipName, out state))
                {
                    state = new AnimationState();
                    states[clipName] = state;
                }
                return state;
            }
        }

        public bool Play()
        {
            playing = clip == null ? null : clip.name;
            return clip != null;
        }

        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }

        public void CrossFade(string animation)
        {
            playing = animation;
        }

        public void Stop()
        {
            playing = null;
        }
    }

    public class Keyframe
    {
        public float time, value;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
        }
    }

    /// <summary>
    /// Straight lines between its keys, held flat outside them.
    /// </summary>
    public class AnimationCurve
    {
        readonly Keyframe[] keys;
        // After the last key the curve holds its value, or with Loop starts over from the first.
        public WrapMode postWrapMode;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public float Evaluate(float time)
        {
            if (keys.Length == 0)
            {
                return 0;
            }
            float first = keys[0].time, length = keys[keys.Length - 1].time - first;
            if (postWrapMode == WrapMode.Loop && time > first + length && length > 0)
            {
                time = first + (time - first) % length;
            }
            if (time <= keys[0].time)
            {
                return keys[0].value;
            }
            for (int i = 1; i < keys.Length; i++)
            {
                if (time <= keys[i].time)
                {
                    float t = (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time);
                    return keys[i - 1].value + (keys[i].value - keys[i - 1].value) * t;
                }
            }
            return keys[keys.Length - 1].value;
        }
    }

    public class AudioClip : Object
    {
        public AudioClip() { }

        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public float pitch = 1f;

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            Engine.Tell("sound: " + (clip == null ? "(none)" : clip.name));
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }
}
