/*
 * Derives a screen model from three measured corner points. AddPoint queues each point and raises
 * MinPointCountReached whenever the queue holds three or more. CalculatePosition takes the oldest
 * three points in order and computes their center, size and orientation. It can then zero chosen
 * Euler axes of that orientation.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Measuring
{
    public  class MeasurementTool
    {
        public event EventHandler MinPointCountReached;
        public int PointCount
        {
            get => m_Positions.Count;
        }
        public Vector3 TrackingspaceCenter { get; set; }
        /// <summary>
        /// Each component equal to 1 zeroes that Euler angle of the result; the zero vector turns
        /// clamping off.
        /// </summary>
        public Vector3Int Clamp { get; set; } = Vector3Int.zero;

        private Queue<Vector3> m_Positions = new Queue<Vector3>();

        public MeasurementTool()
        {
        }

        public MeasurementTool(Vector3 trackingspaceCenter)
        {
            TrackingspaceCenter = trackingspaceCenter;
        }

        public virtual void AddPoint(Vector3 position)
        {
            m_Positions.Enqueue(position);

            if (m_Positions.Count >= 3)
                MinPointCountReached?.Invoke(this, EventArgs.Empty);
        }

        public virtual AdvancedScreenModel CalculatePosition()
        {
            if (m_Positions.Count >= 3)
            {
                // Dequeue order makes p0, p1 and p2 the first, second and third points added, with
                // p1 the corner shared by both edges.
                return CalculatePosition(m_Positions.Dequeue(), m_Positions.Dequeue(), m_Positions.Dequeue());
            }

            return null;
        }

        public virtual AdvancedScreenModel CalculatePosition(Vector3 p0, Vector3 p1, Vector3 p2)
        {
            // Reduces to the midpoint of p0 and p2; e.g. p0 (0,1,0), p1 (0,0,0), p2 (2,0,0) gives
            // (1,0.5,0).
            var pos = p2 + (p0 - p1 - (p2 - p1)) * 0.5f;
            float width = Vector3.Distance(p0, p1);
            float height = Vector3.Distance(p1, p2);

            // x holds the p1-p2 distance and y the p0-p1 distance; the example above gives Size
            // (2,1).
            Vector2 size = new Vector2(height, width);

            Vector3 normal = -Vector3.Cross(p0 - p1, p2 - p1);

            // If the normal points toward TrackingspaceCenter it is reversed, so it ends up
            // pointing away from it.
            if (Vector3.Angle(TrackingspaceCenter - pos, normal) < 90f)
            {
                normal = -normal;
            }

            // The edge from p1 to p0 becomes the screen's up direction.
            Quaternion rot = Quaternion.LookRotation(normal, (p0 - p1).normalized);

            if (Clamp.magnitude > 0f)
            {
                var euler = rot.eulerAngles;

                if (Clamp.x == 1)
                    euler.x = 0f;
                if (Clamp.y == 1)
                    euler.y = 0f;
                if (Clamp.z == 1)
                    euler.z = 0f;

                rot = Quaternion.Euler(euler);
            }

            var result = new AdvancedScreenModel()
            {
                Center = pos,
                Rotation = rot,
                Size = size
            };
            return result;
        }
    }
}
