// Engine stand-in (not Unity): sprites, renderers, colliders, text assets, sound and animation
// components. Nothing is drawn or heard: sounds are printed as they start.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Sprite : Object
	{
		internal int width, height;
		/// <summary>Local bounds: the PNG's pixel size / 100.</summary>
		public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(width / 100f, height / 100f, 0)); } }
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public int sortingOrder;

		public override Bounds bounds
		{
			get { return new Bounds(transform.position, sprite == null ? Vector3.zero : Vector3.Scale(sprite.bounds.size, Abs(transform.lossyScale))); }
		}

		internal static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		/// <summary>Takes the size of the object's sprite, if it has one.</summary>
		internal override void Added()
		{
			SpriteRenderer r = GetComponent<SpriteRenderer>();
			if (r != null && r.sprite != null)
				size = r.sprite.bounds.size;
		}

		public override Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.Scale(size, SpriteRenderer.Abs(transform.lossyScale))); }
		}
	}

	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = (float)lengthSamples / frequency };
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		double playingUntil, oneShotsUntil;

		public bool isPlaying { get { return Time.time < Math.Max(playingUntil, oneShotsUntil); } }

		public void Play()
		{
			Console.WriteLine("Sound: " + clip.name);
			playingUntil = Time.time + clip.length;
		}

		public void PlayOneShot(AudioClip shot, float volume)
		{
			Console.WriteLine("Sound: " + shot.name);
			oneShotsUntil = Math.Max(oneShotsUntil, Time.time + shot.length);
		}

		public void Stop() { playingUntil = oneShotsUntil = 0; }
	}

	/// <summary>Keeps the parameters that the scripts set; a trigger reads as a set bool.</summary>
	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public void SetTrigger(string name) { values[name] = 1; }
		public void SetBool(string name, bool value) { values[name] = value ? 1 : 0; }
		public void SetInteger(string name, int value) { values[name] = value; }
		public bool GetBool(string name) { return GetInteger(name) != 0; }
		public int GetInteger(string name)
		{
			int v;
			return values.TryGetValue(name, out v) ? v : 0;
		}
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1, time, length;
		internal bool playing;
	}

	/// <summary>Plays named clips forward or backward at their speed, from their time, over game time.</summary>
	public class Animation : Behaviour
	{
		readonly List<AnimationState> states = new List<AnimationState>();

		public AnimationState this[string name] { get { return states.FirstOrDefault(s => s.name == name); } }

		public void AddClip(AnimationClip clip, string name)
		{
			states.Add(new AnimationState { name = name, length = clip.length });
		}

		public bool Play() { return states.Count > 0 && Play(states[0].name); }

		public bool Play(string name)
		{
			states.ForEach(s => s.playing = s.name == name);
			return this[name] != null;
		}

		internal void Advance(float dt)
		{
			foreach (AnimationState s in states.Where(s => s.playing))
			{
				s.time += s.speed * dt;
				if (s.time < 0 || s.time > s.length)
				{
					s.playing = false;
					s.time = s.speed < 0 ? 0 : s.length;
				}
			}
		}
	}
}
