namespace Talvoria.Janus.ObjectModel {
    /// <summary>
    /// A forum as readers see it: every member is read-only, and ForumImpl supplies the values.
    /// </summary>
    public abstract class Forum {

        public abstract int ID { get; }

        public abstract string Name { get; }

        public abstract int LastSync { get; }

        public abstract bool IsSubscribed { get; }

        public abstract bool IsRateable { get; }

        public abstract bool RateLimit { get; }

        public abstract int MessagesCount { get; }

        public abstract int RepliesToMeUnread { get; }

        public abstract int Unread { get; }

        public abstract bool InTop { get; }

        public abstract int Priority { get; }

        public abstract string ForumDescription { get; }
    }
}
