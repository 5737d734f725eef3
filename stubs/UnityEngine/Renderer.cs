// Stands in for Unity's Renderer, Material, Collider, AudioSource, AudioClip and Texture2D: what
// they hold, and the one line that a sound played prints.
using System;

namespace UnityEngine
{
	public class Material
	{
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();

		public bool enabled { get; set; } = true;
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Console.WriteLine("PlayOneShot " + (clip == null ? "null" : clip.name) + " " + Format.Number(volumeScale));
		}
	}

	public class Texture2D : Object
	{
	}
}
