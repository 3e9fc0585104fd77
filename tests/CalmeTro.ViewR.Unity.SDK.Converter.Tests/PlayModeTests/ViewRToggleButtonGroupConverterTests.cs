/*
 * Checks ViewRToggleButtonGroupConverter in play mode. CanConvert is tested on a bare GameObject
 * and on one carrying ViewRToggleButtonGroup. After conversion and one frame,
 * ViewRToggleButtonGroupInternal must replace the original, be active and enabled, and hold the
 * same ActiveToggleButtonChanged event instance.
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
    public class ViewRToggleButtonGroupConverterTests
    {
        ViewRToggleButtonGroupConverter m_ViewRToggleButtonConverter;
        ViewRToggleButtonGroup m_ViewRToggleButtonGroup;

        GameObject m_ButtonGo;

        [SetUp]
        public void SetUp()
        {
            // Recreated before each test, along with the GameObject and its
            // ViewRToggleButtonGroup.
            m_ViewRToggleButtonConverter = new ViewRToggleButtonGroupConverter();
            m_ButtonGo = new GameObject();
            m_ViewRToggleButtonGroup = m_ButtonGo.AddComponent<ViewRToggleButtonGroup>();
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
            UnityEvent activeChanged = new UnityEvent();
            m_ViewRToggleButtonGroup.ActiveToggleButtonChanged = activeChanged;
            m_ViewRToggleButtonGroup.ForceSingleToggle = true;

            GameObject converted = m_ViewRToggleButtonConverter.ConvertToViewRObject(m_ButtonGo, "");

            yield return null;

            ViewRToggleButtonGroupInternal group = converted.GetComponent<ViewRToggleButtonGroupInternal>();
            Assert.That(converted.GetComponent<ViewRToggleButtonGroup>(), Is.Null);

            Assert.That(group, Is.Not.Null);
            // isActiveAndEnabled is true only when the component is enabled and its GameObject is
            // active in the hierarchy, so this checks that the new group is left switched on.
            Assert.That(group.isActiveAndEnabled, Is.True);
            Assert.That(group.ActiveToggleButtonChanged, Is.SameAs(activeChanged));

            yield break;
        }
    }
}
