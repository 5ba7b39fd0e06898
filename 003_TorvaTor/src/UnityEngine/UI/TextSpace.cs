/*
 * Mesh effect that spreads UI text characters apart: character n is shifted right by n times
 * _textSpacing, and the first character stays put.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;

using UnityEngine.Internal;
namespace UnityEngine.UI {
	[AddComponentMenu("UI/Effects/TextSpacing")]
	public class TextSpace : BaseMeshEffect {
		public float _textSpacing = 1f;

		public override void ModifyMesh (VertexHelper vh)
		{
			if(!IsActive () || vh.currentVertCount == 0)
				return;
			
			List<UIVertex>  stream = new List<UIVertex>();
			vh.GetUIVertexStream(stream);
			int indexCount = vh.currentIndexCount;
			for(int i = 6;i<indexCount;i++)
			{
				UIVertex v1 = stream[i];
				v1.position += new Vector3(_textSpacing * (i / 6), 0);
				stream[i] = v1;
				// Each quad is six stream vertices in the order 0,1,2,2,3,0 over four mesh
				// vertices, so stream slots 0 to 2 and 4 map to vertices 0 to 2 and 3; for
				// example, i = 10 writes vertex 7.
				if(i%6 <=2)
					vh.SetUIVertex(v1,i/6 * 4 + i%6);
				if(i%6 == 4)
					vh.SetUIVertex(v1,i/6 * 4 + i%6 -1);
			}
			

		}
	}
}
