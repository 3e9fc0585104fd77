/*
 * Shows, hides, moves, rotates and scales a set of child handles along with a separate pivot
 * object. The pivot is supplied by Initialize, which must run before anything touches the pivot.
 * Every visibility change goes through one routine. That routine toggles each direct child and,
 * while ShowOnlyPivot is set, turns the children off and only the pivot on. Moving or rotating the
 * handles puts the pivot back at its previous world position, so the pivot itself moves only
 * through MovePivot.
 */
namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
    using UnityEngine;

    public class Gizmo : MonoBehaviour
    {
        public bool IsVisible { get; private set; }

        private GameObject m_PivotGo;
        
        private bool m_ShowOnlyPivot;
        public bool ShowOnlyPivot
        {
            get { return m_ShowOnlyPivot; }
            set
            {
                m_ShowOnlyPivot = value;
                // Reapplies the current visibility, so changing the flag while shown switches at
                // once between all handles and pivot only.
                ChangeVisibilityOfComponents(IsVisible);
            }
        } 

        public void Initialize(GameObject pivotPoint)
        {
            m_PivotGo = pivotPoint;
        }

        public void Start()
        {
            ChangeVisibilityOfComponents(false);
        }

        public void ShowAt(Vector3 position)
        {
            Show();
            // MoveHandles restores the old pivot position, so MovePivot then sets the pivot to the
            // same point as the handles.
            MoveHandles(position);
            MovePivot(position);
        }

        public void Show()
        {
            ChangeVisibilityOfComponents(true);
        }

        private void ChangeVisibilityOfComponents(bool isActive)
        {
            if (ShowOnlyPivot && isActive)
            {
                // Children go off first so the pivot, activated afterwards, stays on even if it is
                // one of them.
                SetChildVisibility(false);
                m_PivotGo.SetActive(true);
            }
            else
            {
                SetChildVisibility(isActive);
            }
            IsVisible = isActive;
        }

        private void SetChildVisibility(bool isVisible)
        {
            foreach (Transform child in transform)
            {
                child.gameObject.SetActive(isVisible);
            }
        }

        public void MoveHandles(Vector3 position)
        {
            var posBeforeTransform = m_PivotGo.transform.position;
            
            transform.position = position;
            
            MovePivot(posBeforeTransform);
        }

        public void MovePivot(Vector3 position)
        {
            m_PivotGo.transform.position = position;
        }

        public void SetRotation(Quaternion rotation)
        {
            var tmpPivotPos = m_PivotGo.transform.position;

            transform.rotation = rotation;

            m_PivotGo.transform.position = tmpPivotPos;
        }

        public void Hide()
        {
            ChangeVisibilityOfComponents(false);
        }
        
        public void SetScale(float scale)
        {
            transform.localScale = Vector3.one * scale;
        }
    }
}
