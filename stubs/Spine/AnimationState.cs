// Stand-in for Spine's AnimationState and TrackEntry (Spine): one entry per track, advanced by the owning component's Update.
using System;
using System.Collections.Generic;

namespace Spine
{
    public delegate void TrackEntryDelegate(TrackEntry trackEntry);
    public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

    public class TrackEntry
    {
        internal float time;
        internal bool ended;
        internal TrackEntry(int trackIndex, Animation animation, bool loop) { TrackIndex = trackIndex; Animation = animation; Loop = loop; }
        public int TrackIndex { get; }
        public Animation Animation { get; }
        public bool Loop { get; set; }
    }

    // A non-looping entry raises Complete then End after its duration and then holds its last pose on the track;
    // a looping one raises Complete each loop. Replacing an unended entry raises Interrupt and End; a dropped entry raises Dispose.
    public class AnimationState
    {
        readonly SkeletonData data;
        readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public AnimationState(SkeletonData data) { this.data = data; }

        public event TrackEntryDelegate Start, Interrupt, End, Dispose, Complete;
        public event TrackEntryEventDelegate Event;

        /// <summary>
        /// An unknown name gives a new one-second animation here, unlike Spine, which throws
        /// ArgumentException.
        /// </summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop) =>
            SetAnimation(trackIndex, data.FindAnimation(animationName) ?? new Animation(animationName, 1f), loop);

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            if (animation == null) throw new ArgumentNullException(nameof(animation), "animation cannot be null.");
            Drop(trackIndex, true);
            while (tracks.Count <= trackIndex) tracks.Add(null);
            var e = tracks[trackIndex] = new TrackEntry(trackIndex, animation, loop);
            Start?.Invoke(e);
            return e;
        }

        public TrackEntry GetCurrent(int trackIndex) => trackIndex < tracks.Count ? tracks[trackIndex] : null;

        public void ClearTrack(int trackIndex) => Drop(trackIndex, false);

        void Drop(int i, bool interrupt)
        {
            var e = GetCurrent(i);
            if (e == null) return;
            tracks[i] = null;
            if (!e.ended)
            {
                e.ended = true;
                if (interrupt) Interrupt?.Invoke(e);
                End?.Invoke(e);
            }
            Dispose?.Invoke(e);
        }

        public void Update(float delta)
        {
            for (int i = 0; i < tracks.Count; i++)
            {
                var e = tracks[i];
                if (e != null && !e.ended && delta > 0) Advance(e, delta);
            }
        }

        void Advance(TrackEntry e, float delta)
        {
            float d = e.Animation.Duration;
            while (true)
            {
                float from = e.time, to = from + delta;
                bool done = to >= d;
                if (done) to = d;
                foreach (var ev in e.Animation.Events)
                    if ((ev.Time > from || (from == 0 && ev.Time == 0)) && ev.Time <= to)
                    {
                        Event?.Invoke(e, ev);
                        if (e.ended) return;
                    }
                e.time = to;
                if (!done) return;
                delta -= d - from;
                Complete?.Invoke(e);
                if (e.ended) return;
                if (!e.Loop)
                {
                    e.ended = true;
                    End?.Invoke(e);
                    return;
                }
                e.time = 0;
                if (d <= 0 || delta <= 0) return;
            }
        }
    }
}
