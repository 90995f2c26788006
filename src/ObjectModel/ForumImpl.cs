/*
 * Holds one forum's flags, counters and text as a read-only snapshot: the constructor copies each
 * argument into a private field, and each overridden Forum property returns its field unchanged,
 * with nothing in the class altering them afterwards.
 */
namespace Talvoria.Janus.ObjectModel {
    public class ForumImpl : Forum {
    
        private int _id;
        private string _name;
        private int _lastSync;
        private bool _isSubscribed;
        private bool _isRateable;
        private bool _rateLimit;
        private int _messagesCount;
        private int _repliesToMeUnread;
        private int _unread;
        private bool _inTop;
        private int _priority;
        private string _forumDescription;
     
        /// <summary>
        /// Arguments are stored exactly as passed, with no checks, so null names or descriptions
        /// and negative counts reach the getters unchanged; callers must keep this long positional
        /// order aligned.
        /// </summary>
        public ForumImpl(int id, string name, int lastSync, bool isSubscribed, bool isRateable, bool rateLimit, int messagesCount, int repliesToMeUnread, int unread, bool inTop, int priority, string forumDescription)
        {
            _id = id;
            _name = name;
            _lastSync = lastSync;
            _isSubscribed = isSubscribed;
            _isRateable = isRateable;
            _rateLimit = rateLimit;
            _messagesCount = messagesCount;
            _repliesToMeUnread = repliesToMeUnread;
            _unread = unread;
            _inTop = inTop;
            _priority = priority;
            _forumDescription = forumDescription;
         }

        public override int ID {
            get { return _id; }
        }

        public override string Name {
            get { return _name; }
        }

        public override int LastSync {
            get { return _lastSync; }
        }

        public override bool IsSubscribed {
            get { return _isSubscribed; }
        }

        public override bool IsRateable {
            get { return _isRateable; }
        }

        public override bool RateLimit {
            get { return _rateLimit; }
        }

        public override int MessagesCount {
            get { return _messagesCount; }
        }

        /// <summary>
        /// This counter and Unread are separate stored values; nothing here derives one from the
        /// other or from MessagesCount.
        /// </summary>
        public override int RepliesToMeUnread {
            get { return _repliesToMeUnread; }
        }

        public override int Unread {
            get { return _unread; }
        }

        public override bool InTop {
            get { return _inTop; }
        }

        public override int Priority {
            get { return _priority; }
        }

        /// <summary>
        /// Returns null if null was passed to the constructor.
        /// </summary>
        public override string ForumDescription {
            get { return _forumDescription; }
        }
    }
}
