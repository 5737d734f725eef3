// Stands in for Unity's Vector3, Quaternion, Color, Rect and Mathf: plain values with their math.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		/// <summary>
		/// Makes the length 1; a vector too short to have a direction becomes zero.
		/// </summary>
		public void Normalize()
		{
			float length = magnitude;
			this = length > 1e-5f ? new Vector3(x / length, y / length, z / length) : new Vector3(0, 0, 0);
		}

		public override string ToString()
		{
			return "(" + Format.Number(x) + ", " + Format.Number(y) + ", " + Format.Number(z) + ")";
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0, 0, 0, 1); }
		}

		/// <summary>
		/// The rotation that turns +Z to the forward direction with +Y kept up: a turn about Y,
		/// then a tilt about X.
		/// </summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			forward.Normalize();
			double halfYaw = Math.Atan2(forward.x, forward.z) / 2;
			double halfPitch = -Math.Asin(forward.y) / 2;
			return new Quaternion((float)(Math.Cos(halfYaw) * Math.Sin(halfPitch)), (float)(Math.Sin(halfYaw) * Math.Cos(halfPitch)), (float)(-Math.Sin(halfYaw) * Math.Sin(halfPitch)), (float)(Math.Cos(halfYaw) * Math.Cos(halfPitch)));
		}

		/// <summary>
		/// Turns from towards to by at most maxDegreesDelta degrees, along the shorter arc.
		/// </summary>
		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta)
		{
			double dot = from.x * to.x + from.y * to.y + from.z * to.z + from.w * to.w;
			if (dot < 0)
			{
				to = new Quaternion(-to.x, -to.y, -to.z, -to.w);
				dot = -dot;
			}
			double halfAngle = Math.Acos(Math.Min(dot, 1));
			double degrees = halfAngle * 2 * 180 / Math.PI;
			if (degrees < 1e-3 || maxDegreesDelta >= degrees)
			{
				return to;
			}
			double t = maxDegreesDelta / degrees;
			double a = Math.Sin((1 - t) * halfAngle) / Math.Sin(halfAngle);
			double b = Math.Sin(t * halfAngle) / Math.Sin(halfAngle);
			return new Quaternion((float)(a * from.x + b * to.x), (float)(a * from.y + b * to.y), (float)(a * from.z + b * to.z), (float)(a * from.w + b * to.w));
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red
		{
			get { return new Color(1, 0, 0, 1); }
		}

		public static Color yellow
		{
			get { return new Color(1, 0.92f, 0.016f, 1); }
		}

		public static Color green
		{
			get { return new Color(0, 1, 0, 1); }
		}

		public static Color white
		{
			get { return new Color(1, 1, 1, 1); }
		}

		public static Color operator -(Color c, Color d)
		{
			return new Color(c.r - d.r, c.g - d.g, c.b - d.b, c.a - d.a);
		}

		public override string ToString()
		{
			return "RGBA(" + Format.Number(r) + ", " + Format.Number(g) + ", " + Format.Number(b) + ", " + Format.Number(a) + ")";
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return "(" + Format.Number(x) + ", " + Format.Number(y) + ", " + Format.Number(width) + ", " + Format.Number(height) + ")";
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Sin(float f)
		{
			return (float)Math.Sin(f);
		}

		/// <summary>
		/// From a to b as t goes from 0 to 1; t is clamped to that range.
		/// </summary>
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}
	}

	internal static class Format
	{
		public static string Number(float f)
		{
			// Plus zero, so that a zero below zero prints as 0.
			return (f == 0 ? 0 : f).ToString("0.####", CultureInfo.InvariantCulture);
		}
	}
}
