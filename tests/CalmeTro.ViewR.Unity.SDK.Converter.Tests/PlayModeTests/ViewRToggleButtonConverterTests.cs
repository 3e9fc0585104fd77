/*
 * Checks ViewRToggleButtonConverter in play mode. CanConvert should be false for a bare GameObject
 * and true for one carrying ViewRToggleButton. ConvertToViewRObject should leave
 * ViewRToggleButtonInternal in place of ViewRToggleButton, with the pointer and toggle UnityEvents
 * handed over as the same instances.
 */
using System.Collections;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.TestTools;

namespace CalmeTro.ViewR.Unity.SDK.Converter.PlayModeTests
{
    [TestFixture]
    [Category("UnityTest")]
    public class ViewRToggleButtonConverterTests
    {
        ViewRToggleButtonConverter m_ViewRToggleButtonConverter;
        ViewRToggleButton m_ViewRButton;

        GameObject m_ButtonGo;

        [SetUp]
        public void SetUp()
        {
            // A fresh converter and a fresh toggle-button GameObject are created before each test,
            // so no state carries over between them.
            m_ViewRToggleButtonConverter = new ViewRToggleButtonConverter();
            m_ButtonGo = new GameObject();
            m_ViewRButton = m_ButtonGo.AddComponent<ViewRToggleButton>();
        }

        [UnityTest]
        public IEnumerator Should_NotCanConvertGameObject_When_NoButtonComponentIsThere()
        {
            GameObject emptyGO = new GameObject();
            Assert.That(m_ViewRToggleButtonConverter.CanConvert(emptyGO), Is.False);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_CanConvert_When_GOHasButtonComponent()
        {
            Assert.That(m_ViewRToggleButtonConverter.CanConvert(m_ButtonGo), Is.True);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_ConvertButtonToTriggerButton()
        {
            // Four separate event objects, so a crossed mapping, such as ToggledOn ending up as
            // ToggledOff, fails the Is.SameAs checks.
            UnityEvent pointerEnteredEvent = new UnityEvent();
            m_ViewRButton.PointerEntered = pointerEnteredEvent;
            UnityEvent pointerExitedEvent = new UnityEvent();
            m_ViewRButton.PointerExited = pointerExitedEvent;
            UnityEvent toggledOnEvent = new UnityEvent();
            m_ViewRButton.ToggledOn = toggledOnEvent;
            UnityEvent toggledOffEvent = new UnityEvent();
            m_ViewRButton.ToggledOff = toggledOffEvent;

            GameObject converted = m_ViewRToggleButtonConverter.ConvertToViewRObject(m_ButtonGo, "");

            // The frame passes before the check that ViewRToggleButton no longer exists on the
            // converted object.
            yield return null;


            ViewRToggleButtonInternal triggerButton = converted.GetComponent<ViewRToggleButtonInternal>();
            Assert.That(converted.GetComponent<ViewRToggleButton>(), Is.Null);

            Assert.That(triggerButton, Is.Not.Null);
            Assert.That(triggerButton.PointerEntered, Is.SameAs(pointerEnteredEvent));
            Assert.That(triggerButton.PointerExited, Is.SameAs(pointerExitedEvent));
            Assert.That(triggerButton.ToggledOn, Is.SameAs(toggledOnEvent));
            Assert.That(triggerButton.ToggledOff, Is.SameAs(toggledOffEvent));

            yield break;
        }
    }
}
