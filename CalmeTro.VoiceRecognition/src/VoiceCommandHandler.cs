/*
 * Dispatches recognized keywords to registered callbacks. AddKeyword stores a lowercased keyword
 * with its handler and forwards the keyword to the injected recognizer, whose event is subscribed
 * in the constructor. Keywords must be added before starting when the recognizer refuses later
 * additions, as MicrosoftKeywordRecognizer does.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.VoiceRecognition
{
    public delegate void KeywordRecognizedHandler(string keyword);

    public class VoiceCommandHandler
    {
        /// <summary>
        /// A list of pairs rather than a dictionary, so one keyword can carry several handlers, all
        /// invoked in registration order.
        /// </summary>
        private List<Tuple<string, KeywordRecognizedHandler>> m_KeywordHandlerPairs;

        public IKeywordRecognizer KeywordRecognizer { get; }


        public VoiceCommandHandler(IKeywordRecognizer keywordRecognizer)
        {
            KeywordRecognizer = keywordRecognizer;
            keywordRecognizer.KeywordRecognized += KeywordRecognizer_KeywordRecognized;
            m_KeywordHandlerPairs = new List<Tuple<string, KeywordRecognizedHandler>>();
        }

        public void AddKeyword(string keyword, KeywordRecognizedHandler handler)
        {
            if (handler == null)
                throw new ArgumentNullException("Handler can not be null");

            if (String.IsNullOrEmpty(keyword))
                throw new ArgumentNullException("Keyword can not be null or empty");

            m_KeywordHandlerPairs.Add(new Tuple<string, KeywordRecognizedHandler>(keyword.ToLower(), handler));

            KeywordRecognizer.AddKeyword(keyword);
        }

        public void StartRecognition()
        {
            KeywordRecognizer.StartRecognition();
        }

        public void StopRecognition()
        {
            KeywordRecognizer.StopRecognition();
        }

        private void KeywordRecognizer_KeywordRecognized(object sender, string e)
        {
            foreach (var pair in m_KeywordHandlerPairs)
            {
                // Both sides are lowercased, so matching ignores case. For example, recognized
                // "Stop" matches a pair stored as "stop", and the handler still receives "Stop".
                if (pair.Item1 == e?.ToLower())
                    pair.Item2.Invoke(e);
            }
        }
    }
}
