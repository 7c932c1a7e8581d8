/*
 * Tints a UI element's vertices with a two-colour gradient along one axis. ModifyMesh first scans
 * the vertex stream for the extent on the chosen axis. It then recolours each vertex by its
 * position within that extent, with Offset shifting where the blend falls.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/Gradient")]
public class Gradient : BaseMeshEffect
{
	[SerializeField] public Type GradientType = Type.Vertical;
	[SerializeField] private Color32 StartColor = Color.white;
	[SerializeField] private Color32 EndColor = Color.black;
	[SerializeField] [Range(-1.5f, 1.5f)] public float Offset = 0;

	/// <summary>
	/// Skips work when the component is inactive or the mesh is empty, so the vertexes[0] reads
	/// below always have an element.
	/// </summary>
	public override void ModifyMesh(VertexHelper helper)
	{
		if (!IsActive() || helper.currentVertCount == 0)
		{
			return;
		}

		List<UIVertex> vertexes = new List<UIVertex>();
		helper.GetUIVertexStream (vertexes);

		var count = vertexes.Count;

		switch(GradientType)
		{
		case Type.Vertical:
			float top = vertexes [0].position.y, bottom = vertexes [0].position.y, y = 0;

			// Seeds both bounds from vertex 0 and scans the rest. The else-if is enough because
			// top never drops below bottom.
			for(var i = count - 1; i >= 1; --i)
			{
				y = vertexes [i].position.y; 

				if (y > top)
					top = y;
				else if (y < bottom)
					bottom = y; 
			}

			float invertedHeight = 1f / (top - bottom);

			UIVertex vertical = new UIVertex();
			for(var i = 0; i < helper.currentVertCount; ++i)
			{
				helper.PopulateUIVertex(ref vertical, i);
				// Color32.Lerp clamps t to 0..1, so bottom vertices get EndColor and top vertices
				// get StartColor. With bottom 0, top 100, y 75 and Offset 0.25, t is 0.75 minus
				// 0.25, which gives 0.5: an even mix.
				vertical.color = Color32.Lerp(EndColor, StartColor, (vertical.position.y - bottom) * invertedHeight - Offset);
				helper.SetUIVertex(vertical, i);
			}

			break;
               
		case Type.Horizontal:
			float left = vertexes [0].position.x, right = vertexes [0].position.x, x = 0;

			for(var i = count - 1; i >= 1; --i)
			{
				x = vertexes [i].position.x;

				if (x > right)
					right = x;
				else if (x < left)
					left = x;
			}

			float invertedWidth = 1f / (right - left);

			UIVertex horizontal = new UIVertex();
			for(var i = 0; i < helper.currentVertCount; ++i)
			{
				helper.PopulateUIVertex(ref horizontal, i);
				// This is the same blend as the vertical case with x in place of y, so the left
				// edge is EndColor and the right edge is StartColor.
				horizontal.color = Color32.Lerp(EndColor, StartColor, (horizontal.position.x - left) * invertedWidth - Offset);
				helper.SetUIVertex(horizontal, i);
			}

			break;

		}
	}

	public enum Type
	{
		Vertical,
		Horizontal
	}
}
