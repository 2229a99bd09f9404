// Stand-in for Spine's skeleton model (Spine): SkeletonData with its animations, Skeleton, Skin, Animation, Event, EventData.
using System;

namespace Spine
{
    public class SkeletonData
    {
        public AnimationList Animations { get; } = new AnimationList();
        public Animation FindAnimation(string name) => ((ExposedList<Animation>)Animations).Find(a => a.name == name);
    }

    // A skeleton without animation data (a placeholder asset) answers every look-up with a one-second animation.
    public class AnimationList : ExposedList<Animation>
    {
        public new Animation Find(Predicate<Animation> match) => Count == 0 ? new Animation("", 1f) : base.Find(match);
    }

    public class Skeleton
    {
        public SkeletonData data;
        public Skeleton(SkeletonData data) { this.data = data; }
        public SkeletonData Data => data;
        public Skin Skin { get; private set; }
        public void SetSkin(string skinName) { Skin = skinName == null ? null : new Skin(skinName); }
        public void SetToSetupPose() { }
    }

    public class Skin
    {
        public Skin(string name) { Name = name; }
        public string Name { get; }
    }

    // Duration in seconds; Events are the timed user events the animation raises as it plays.
    public class Animation
    {
        public string name;
        public float duration;
        public Animation(string name, float duration) { this.name = name; this.duration = duration; }
        public string Name => name;
        public float Duration { get => duration; set => duration = value; }
        public ExposedList<Event> Events { get; } = new ExposedList<Event>();
    }

    public class EventData
    {
        public EventData(string name) { Name = name; }
        public string Name { get; }
    }

    public class Event
    {
        public Event(float time, EventData data) { Time = time; Data = data; }
        public float Time { get; }
        public EventData Data { get; }
    }
}
