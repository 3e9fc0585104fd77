using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace CalmeTro.VoiceRecognition.Tests
{
    public class VoiceCommandTests
    {
        [Test]
        public void RecognisedKeywordRunsItsCommand()
        {
            var recognizer = new MicrosoftKeywordRecognizer();
            var handler = new VoiceCommandHandler(recognizer);
            var ran = new List<string>();
            handler.AddKeyword("Next Camera", k => ran.Add("next:" + k));
            handler.AddKeyword("Undo", k => ran.Add("undo:" + k));
            handler.StartRecognition();
            Assert.That(recognizer.KeywordRecognizer.Keywords, Is.EqualTo(new[] { "Next Camera", "Undo" }));

            // The microphone hears phrases; case does not matter, unknown phrases run nothing.
            recognizer.KeywordRecognizer.RaisePhraseRecognized("next camera");
            recognizer.KeywordRecognizer.RaisePhraseRecognized("Redo");
            Assert.That(ran, Is.EqualTo(new[] { "next:next camera" }));

            var stopped = recognizer.KeywordRecognizer;
            handler.StopRecognition();
            stopped.RaisePhraseRecognized("Undo");
            Assert.That(ran.Count, Is.EqualTo(1));
        }

        [Test]
        public void KeywordsAreFixedWhileListeningAndMustBeGiven()
        {
            var handler = new VoiceCommandHandler(new MicrosoftKeywordRecognizer());
            Assert.Throws<ArgumentNullException>(() => handler.AddKeyword("Undo", null));
            Assert.Throws<ArgumentNullException>(() => handler.AddKeyword("", k => { }));

            handler.StartRecognition();
            Assert.Throws<NotSupportedException>(() => handler.AddKeyword("Undo", k => { }));
            handler.StopRecognition();
            Assert.DoesNotThrow(() => handler.AddKeyword("Undo", k => { }));
        }
    }
}
