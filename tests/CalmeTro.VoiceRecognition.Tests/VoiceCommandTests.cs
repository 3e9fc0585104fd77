/*
 * Checks the voice command handler through the keyword recognizer it wraps. The first test raises
 * phrases on the main scene's recognizer as if they were heard, and watches the cut plane switch
 * on and off. The second test checks the handler's argument checks, and that keywords can be added
 * only while recognition is stopped.
 */
using System;
using CalmeTro.ViewR.Unity.Setup.Tests;
using NUnit.Framework;

namespace CalmeTro.VoiceRecognition.Tests
{
    public class VoiceCommandTests : MainSceneFixture
    {
        [Test]
        public void ASpokenKeywordRunsTheScenesCommandItNames()
        {
            // The cast gets past the scene's recognizer interface to the object underneath, so the
            // test can raise phrases on it; it throws InvalidCastException if the scene holds
            // another recognizer type.
            var recognizer = ((MicrosoftKeywordRecognizer)m_Scene.VoiceCommands.KeywordRecognizer).KeywordRecognizer;
            Assert.That(recognizer.IsRunning, "listening from the scene's start");
            Assert.That(recognizer.Keywords, Has.Member("Toggle Cutplane"));

            // The microphone hears phrases; case does not matter, unknown phrases run nothing.
            recognizer.RaisePhraseRecognized("toggle cutplane");
            // Redo sits between the two toggles to show that a phrase not registered as a keyword
            // leaves the cut plane as the first toggle set it.
            recognizer.RaisePhraseRecognized("Redo");
            Assert.That(m_Scene.Cutplane.CutplaneIsActive, "the main view model's cut plane command ran");
            recognizer.RaisePhraseRecognized("Toggle Cutplane");
            // The same phrase a second time turns the cut plane off, so the command toggles rather
            // than sets.
            Assert.That(m_Scene.Cutplane.CutplaneIsActive, Is.False);

            // Once recognition is stopped, a raised phrase must no longer reach the command, so
            // the cut plane stays off.
            m_Scene.VoiceCommands.StopRecognition();
            recognizer.RaisePhraseRecognized("Toggle Cutplane");
            Assert.That(m_Scene.Cutplane.CutplaneIsActive, Is.False);
        }

        [Test]
        public void KeywordsAreFixedWhileListeningAndMustBeGiven()
        {
            var handler = new VoiceCommandHandler(new MicrosoftKeywordRecognizer());
            // A null action and an empty keyword are both expected to throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => handler.AddKeyword("Undo", null));
            Assert.Throws<ArgumentNullException>(() => handler.AddKeyword("", k => { }));

            handler.StartRecognition();
            // While recognition runs, adding a keyword throws NotSupportedException; after
            // StopRecognition the same call succeeds.
            Assert.Throws<NotSupportedException>(() => handler.AddKeyword("Undo", k => { }));
            handler.StopRecognition();
            Assert.DoesNotThrow(() => handler.AddKeyword("Undo", k => { }));
        }
    }
}
