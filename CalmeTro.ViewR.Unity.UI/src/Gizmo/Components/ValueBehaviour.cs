/*
 * Shows the live change along one axis as a small label on a gizmo component's canvas.
 * InitalizeComponent builds a background image with a text child and subscribes to the gizmo's
 * TransformationChanged event. Each event picks the translation or Euler rotation delta for
 * m_axisToObserve and shows it with two decimals and a metre or degree unit. The label is hidden
 * when the value is within 0.001 of zero. Update turns the label every frame to face the user's
 * head.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Data.Geometry;
using Space = CalmeTro.ViewR.Transformation.Space;
using Image = UnityEngine.UI.Image;
using Color = UnityEngine.Color;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public class ValueBehaviour : CanvasElementBase, IGizmoComponent
    {
        private static readonly string m_backgroundSprite = "Sprites/UI/ButtonsBG";
        private static readonly string m_font = "Fonts/Roboto-Regular";
        /// <summary>
        /// x, y and z read the translation delta, while rx, ry and rz read the rotation delta. Any
        /// value not listed in the switch hides the label.
        /// </summary>
        [SerializeField] public Axis m_axisToObserve;

        protected IGizmo m_Gizmo;
        protected GizmoComponentBase m_gizmoComponentBase;
        /// <summary>
        /// Internal, so other code in the assembly can supply an image. BuildElement creates one
        /// only when it is still null.
        /// </summary>
        internal Image m_Image;
        protected Text m_ValueText;

        public Text ValueText => m_ValueText;

        public void InitalizeComponent(IGizmo gizmo)
        {
            m_gizmoComponentBase = GetComponentInParent<GizmoComponentBase>();
            // Without a parent GizmoComponentBase, no label is built.
            if (m_gizmoComponentBase != null) BuildElement();

            m_Gizmo = gizmo;
            // Subscribes after building, so the handler finds the image and text already present.
            m_Gizmo.TransformationController.TransformationChanged += TransformationController_TransformationChanged;
        }

        public virtual void UpdateComponents(IGizmo gizmo)
        {
        }

        private void TransformationController_TransformationChanged(object sender, EventArgs e)
        {
            var transformationController = m_Gizmo.TransformationController;

            // CurrentDeltaTranslation goes from world to local with TransformScale, then back to
            // world with TransformVector, on the current transformable's transform.
            var deltaTranslationLHS =  m_Gizmo.GizmoTransformable.CurrentTransformable.Transform.TransformScale(
                transformationController.CurrentDeltaTranslation,Space.World, Space.Local);

            var deltaTranslationLHSInSpaceSelf = m_Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformVector(deltaTranslationLHS, Space.Local, Space.World);

            var deltaRotationEuler = transformationController.CurrentEulerDeltaRotation;
            switch (m_axisToObserve)
            {
                case Axis.x:
                    // Sizes up to 0.001 count as no movement and fall through to hide the label.
                    // For example, 0.0004 hides it, while -0.0123 shows "-0.01 m".
                    if (Math.Abs(deltaTranslationLHSInSpaceSelf.x) > 0.001f)
                    {
                        ShowValue(deltaTranslationLHSInSpaceSelf.x, " m");

                        return;
                    }

                    break;
                case Axis.y:
                    if (Math.Abs(deltaTranslationLHSInSpaceSelf.y) > 0.001f)
                    {
                        ShowValue(deltaTranslationLHSInSpaceSelf.y, " m");
                        return;
                    }

                    break;
                case Axis.z:
                    if (Math.Abs(deltaTranslationLHSInSpaceSelf.z) > 0.001f)
                    {
                        ShowValue(deltaTranslationLHSInSpaceSelf.z, " m");
                        return;
                    }

                    break;
                case Axis.rx:
                    if (Math.Abs(deltaRotationEuler.x) > 0.001f)
                    {
                        ShowValue(deltaRotationEuler.x, " °");
                        return;
                    }

                    break;
                case Axis.ry:
                    if (Math.Abs(deltaRotationEuler.y) > 0.001f)
                    {
                        ShowValue(deltaRotationEuler.y, " °");
                        return;
                    }

                    break;
                case Axis.rz:
                    if (Math.Abs(deltaRotationEuler.z) > 0.001f)
                    {
                        ShowValue(deltaRotationEuler.z, " °");
                        return;
                    }

                    break;
            }

            m_Image.gameObject.SetActive(false);
        }

        protected void ShowValue(float value, string postfix)
        {
            m_Image.gameObject.SetActive(true);
            // Invariant culture keeps a dot separator, so 1.236 becomes "1.24 °" for a rotation.
            m_ValueText.text = value.ToString("0.00", CultureInfo.InvariantCulture) + postfix;
        }

        private void Update()
        {
            // Looks at the head mirrored through the label (2p − head), so forward points away
            // from the user. A label at (0,0,1) with the head at the origin gives target (0,0,2).
            // UserHead must be a GameObject.
            if (m_Gizmo != null)
                m_Image.gameObject.transform.LookAt(m_Image.gameObject.transform.position * 2 -
                                                    ((GameObject)m_Gizmo.User.UserHead).transform.position, UnityEngine.Vector3.up);
        }

        private void BuildElement()
        {
            if (m_Image == null) SetupImage();
            MaxRectTransform(m_Image.GetComponent<RectTransform>());
            SetupValueText();
            MaxRectTransform(m_ValueText.GetComponent<RectTransform>());
            // Stays hidden until the first change large enough to show.
            m_Image.gameObject.SetActive(false);
        }

        private void SetupValueText()
        {
            var go = new GameObject("ValueText", typeof(Text));
            m_ValueText = go.GetComponent<Text>();

            // As a child of the image, the text is hidden and shown together with it.
            m_ValueText.transform.SetParent(m_Image.transform);
            m_ValueText.font = Resources.Load<Font>(m_font);
            m_ValueText.fontSize = 10;
            m_ValueText.color = Color.black;
            m_ValueText.alignment = TextAnchor.MiddleCenter;
        }

        private void SetupImage()
        {
            var go = new GameObject("Values", typeof(Image));
            m_Image = go.GetComponent<Image>();

            m_Image.transform.SetParent(m_gizmoComponentBase.Canvas.transform);
            // Reading material gives the renderer its own instance, and the label takes that
            // colour as its tint.
            m_Image.color = m_gizmoComponentBase.GetComponent<MeshRenderer>().material.color;
            m_Image.sprite = Resources.Load<Sprite>(m_backgroundSprite);
        }
    }
}
