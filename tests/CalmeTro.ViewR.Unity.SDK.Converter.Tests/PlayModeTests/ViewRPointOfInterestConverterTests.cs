/*
 * Checks PointOfInterestConverter. CanConvert should tell a bare GameObject from one carrying
 * ViewRPointOfInterest. ConvertToViewRObject should swap that component for
 * PointOfInterestInternal and pass on the entered, stay and exited UnityEvents as the same
 * instances. A plain NUnit test also checks the layer set during conversion.
 */
using System.Collections;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.TestTools;

namespace CalmeTro.ViewR.Unity.SDK.Converter.PlayModeTests
{
    [TestFixture]
    [Category("UnityTest")]
    public class ViewRPointOfInterestConverterTests
    {
        PointOfInterestConverter m_PointOfInterestConverter;
        GameObject m_GameObject;
        ViewRPointOfInterest m_ViewRPointOfInterest;

        [SetUp]
        public void SetUp()
        {
            m_PointOfInterestConverter = new PointOfInterestConverter();
            m_GameObject = new GameObject();
            m_ViewRPointOfInterest = m_GameObject.AddComponent<ViewRPointOfInterest>();
        }

        [UnityTest]
        public IEnumerator Should_NotCanConvertGameObject_When_NoButtonComponentIsThere()
        {
            var emptyGO = new GameObject();
            Assert.That(m_PointOfInterestConverter.CanConvert(emptyGO), Is.False);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_CanConvert_When_GOHasPOIComponent()
        {
            Assert.That(m_PointOfInterestConverter.CanConvert(m_GameObject), Is.True);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_ConvertButtonToTriggerButton()
        {
            // Three distinct event instances, so the Is.SameAs checks catch any crossed assignment
            // between entered, stay and exited.
            var userEnteredEvent = new UnityEngine.Events.UnityEvent();
            m_ViewRPointOfInterest.UserEntered = userEnteredEvent;
            var userStayEvent = new UnityEngine.Events.UnityEvent();
            m_ViewRPointOfInterest.UserStay = userStayEvent;
            var userExitedEvent= new UnityEngine.Events.UnityEvent();
            m_ViewRPointOfInterest.UserExited = userExitedEvent;
            

            GameObject converted = m_PointOfInterestConverter.ConvertToViewRObject(m_GameObject, "");

            // One frame passes before the checks that ViewRPointOfInterest is gone and
            // PointOfInterestInternal is present.
            yield return null;


            var pointOfInterestInternal = converted.GetComponent<PointOfInterestInternal>();
            Assert.That(converted.GetComponent<ViewRPointOfInterest>(), Is.Null);

            Assert.That(pointOfInterestInternal, Is.Not.Null);
            Assert.That(pointOfInterestInternal.UserEntered, Is.SameAs(userEnteredEvent));
            Assert.That(pointOfInterestInternal.UserStay, Is.SameAs(userStayEvent));
            Assert.That(pointOfInterestInternal.UserExited, Is.SameAs(userExitedEvent));

            yield break;
        }

        [Test]
        public void Should_SetLayerToEnvironment_When_Converted()
        {
            // The layer starts at 0, so the assertion of 8 can pass only if conversion changed it.
            // Because this is a synchronous [Test] and no frame passes, the change must happen
            // inside the ConvertToViewRObject call. The check reads m_GameObject, the source
            // object.
            m_GameObject.layer = 0;

            var converted = m_PointOfInterestConverter.ConvertToViewRObject(m_GameObject, "");

            Assert.That(m_GameObject.layer, Is.EqualTo(8));
        }
    }
}
