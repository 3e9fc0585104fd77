/*
 * Plays one PlayableDirector from a list at a time, chosen by index, and tracks it in m_Offset.
 * That index starts at -1, so Pause, Resume and Stop do nothing before the first Play. Play first
 * stops the previous director, leaving it at its start or end per StopPosition, then rewinds the
 * new one to zero and plays it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Playables;

namespace CalmeTro.ViewR.Unity.SDK
{
    public class PlayableController : UnityEngine.MonoBehaviour
    {
        public List<PlayableDirector> PlayableDirectors;

        public void Play(int i)
        {
            if (!IsValid(i)) return;

            StopCurrentPlayable();

            // m_Offset must be set before SetTime, because SetTime evaluates the director at
            // m_Offset.
            m_Offset = i;
            SetTime(i, 0);

            PlayableDirectors[i].Play();
        }

        private bool IsValid(int i)
        {
            // An index equal to Count, such as 3 with three directors, is rejected.
            return i < PlayableDirectors.Count && i >= 0;
        }

        public void Pause()
        {
            if (!IsValid(m_Offset)) return;

            PlayableDirectors[m_Offset].Pause();
        }

        public void Resume()
        {
            if (!IsValid(m_Offset)) return;

            PlayableDirectors[m_Offset].Resume();
        }

        public void Stop()
        {
            if (!IsValid(m_Offset)) return;

            PlayableDirectors[m_Offset].Stop();

            // With StopPosition End, a stopped director is evaluated at its last frame; with
            // Start, it is evaluated at time zero.
            SetTime(m_Offset, StopPosition == Position.End ? PlayableDirectors[m_Offset].duration : 0);
        }

        private void StopCurrentPlayable()
        {
            Stop();
        }

        private void SetTime(int i, double time)
        {
            PlayableDirectors[i].time = time;
            PlayableDirectors[m_Offset].Evaluate();
        }

        public Position StopPosition = Position.End;

        public enum Position
        {
            Start,
            End
        }

        private int m_Offset = -1;

        private IEnumerator WaitAndDo(Action action)
        {
            yield return null;
            action?.Invoke();
        }
    }
}
