/*
 * Wraps Unity's Windows KeywordRecognizer so that keywords collect in a deduplicated list until
 * StartRecognition builds the recognizer from them. Each recognized phrase is raised again as
 * KeywordRecognized with its text. StopRecognition stops, unsubscribes, disposes and clears the
 * recognizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Windows.Speech;

namespace CalmeTro.VoiceRecognition
{
	public class MicrosoftKeywordRecognizer : IKeywordRecognizer
	{
		private List<string> m_Keywords;

		public string[] Keywords => m_Keywords.ToArray();

		public KeywordRecognizer KeywordRecognizer { get; private set; }

		public event EventHandler<string> KeywordRecognized;

		public MicrosoftKeywordRecognizer()
		{
			m_Keywords = new List<string>();
		}

		public void AddKeyword(string str)
		{

			// A non-null recognizer means recognition is running, and its keyword set was fixed
			// when it was built, so keywords added now are rejected.
			if (KeywordRecognizer != null)
				throw new System.NotSupportedException("The Recognition was already started, it is not possible to add keywords afterwards");

			if (!m_Keywords.Contains(str))
				m_Keywords.Add(str);           
        }

        public void StartRecognition()
        {
            KeywordRecognizer = new KeywordRecognizer(m_Keywords.ToArray());
            KeywordRecognizer.OnPhraseRecognized += KeywordRecognizer_OnPhraseRecognized;
            KeywordRecognizer.Start();
        }

        public void StopRecognition()
        {
            if (KeywordRecognizer != null)
            {
                KeywordRecognizer.Stop();
                KeywordRecognizer.OnPhraseRecognized -= KeywordRecognizer_OnPhraseRecognized;
                KeywordRecognizer.Dispose();
                // Clearing the reference lets AddKeyword accept keywords again and makes a second
                // StopRecognition do nothing.
                KeywordRecognizer = null;
            }
        }

        private void KeywordRecognizer_OnPhraseRecognized(PhraseRecognizedEventArgs args)
		{
			KeywordRecognized?.Invoke(this, args.text);
		}
	}
}
