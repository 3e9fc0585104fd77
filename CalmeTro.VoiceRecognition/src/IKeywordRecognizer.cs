/*
 * Contract for registering keywords, starting and stopping listening, and receiving recognized
 * keyword text by event.
 */
using System;
using UnityEngine.Windows.Speech;

namespace CalmeTro.VoiceRecognition
{
    public interface IKeywordRecognizer
    {
        event EventHandler<string> KeywordRecognized;

        void AddKeyword(string str);
        void StartRecognition();
        void StopRecognition();
    }
}
