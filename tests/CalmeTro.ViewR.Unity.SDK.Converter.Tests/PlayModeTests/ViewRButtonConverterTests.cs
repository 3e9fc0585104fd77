/*
 * Checks ViewRButtonConverter in play mode. CanConvert should be false for a bare GameObject and
 * true for one carrying ViewRButton. ConvertToViewRObject should leave ViewRButtonInternal in
 * place of ViewRButton, with the entered, exited and clicked UnityEvents handed over as the same
 * instances.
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
    public class ViewRButtonConverterTests
    {
        ViewRButtonConverter m_ViewRButtonConverter;
        ViewRButton m_ViewRButton;

        GameObject m_ButtonGo;

        [SetUp]
        public void SetUp()
        {
            // SetUp runs before each test, so every test works on a new converter and a new button
            // GameObject.
            m_ViewRButtonConverter = new ViewRButtonConverter();
            m_ButtonGo = new GameObject();
            m_ViewRButton = m_ButtonGo.AddComponent<ViewRButton>();
        }

        [UnityTest]
        public IEnumerator Should_NotCanConvertGameObject_When_NoButtonComponentIsThere()
        {
            GameObject emptyGO = new GameObject();
            Assert.That(m_ViewRButtonConverter.CanConvert(emptyGO), Is.False);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_CanConvert_When_GOHasButtonComponent()
        {
            Assert.That(m_ViewRButtonConverter.CanConvert(m_ButtonGo), Is.True);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_ConvertButtonToTriggerButton()
        {
            // Each event is its own instance, so swapping, say, entered and exited during
            // conversion would fail the Is.SameAs checks.
            UnityEvent pointerEnteredEvent = new UnityEvent();
            m_ViewRButton.pointerEntered = pointerEnteredEvent;
            UnityEvent pointerExitedEvent = new UnityEvent();
            m_ViewRButton.pointerExited = pointerExitedEvent;
            UnityEvent pointerClickedEvent = new UnityEvent();
            m_ViewRButton.pointerClicked = pointerClickedEvent;

            GameObject converted = m_ViewRButtonConverter.ConvertToViewRObject(m_ButtonGo, "");

            // The frame passes before the check that ViewRButton is gone from the converted
            // object.
            yield return null;


            ViewRButtonInternal triggerButton = converted.GetComponent<ViewRButtonInternal>();
            Assert.That(converted.GetComponent<ViewRButton>(), Is.Null);

            Assert.That(triggerButton, Is.Not.Null);
            Assert.That(triggerButton.pointerEntered, Is.SameAs(pointerEnteredEvent));
            Assert.That(triggerButton.pointerExited, Is.SameAs(pointerExitedEvent));
            Assert.That(triggerButton.pointerClicked, Is.SameAs(pointerClickedEvent));

            yield break;
        }
    }
}
