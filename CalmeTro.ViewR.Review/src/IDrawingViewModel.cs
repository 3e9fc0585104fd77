/*
 * Contract a controller-driven view uses to start, drag and stop a stroke, and to map a 0–1 size
 * to width.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Review
{
    public interface IDrawingViewModel : IReviewFeature
    {
        GameObject Temp { get; set; }

	    void StartDrawing(Vector3 initialPosition, Material material, float size);
	    void DragDrawing(Vector3 currentPosition);
	    void StopDrawing(Color color);

	    float TranslateDrawingSize(float size);
    }
}
