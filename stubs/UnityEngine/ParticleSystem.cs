// Stand-in for the Unity engine (not the real engine): the particle system's size-over-lifetime settings, with constant curves.
namespace UnityEngine
{
	public class ParticleSystem
	{
		public struct MinMaxCurve
		{
			public float constant;

			public MinMaxCurve(float constant)
			{
				this.constant = constant;
			}
		}

		public struct SizeOverLifetimeModule
		{
			public bool enabled;
			public MinMaxCurve size, x, y, z;
			public bool separateAxes;
		}
	}
}
