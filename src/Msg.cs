using System;


namespace Talvoria.Janus
{
    /// <summary>
    /// A message as readers see it. The records in Implementations.cs fill these members; the
    /// protected ones are for the message views that derive from it.
    /// </summary>
    public abstract class Msg
    {
        protected Msg(IServiceProvider provider)
        {
        }

        public abstract int ID { get; }

        public abstract int ParentID { get; set; }

        public abstract int ForumID { get; set; }

        public abstract string Name { get; }

        public abstract DateTime Date { get; }

        public abstract string Subject { get; }

        public abstract int UserID { get; }

        public abstract bool ReadReplies { get; set; }

        public abstract bool Closed { get; }

        protected abstract int Rating { get; }

        public abstract string UserNick { get; set; }

        public abstract bool IsChild { protected get; set; }

        protected abstract string DisplaySubject { get; set; }

        public abstract int? ArticleId { get; set; }

        protected abstract int Smiles { get; }

        protected abstract int Agrees { get; }

        protected abstract int Disagrees { get; }

        protected abstract int Moderatorials { get; }

        protected abstract int RepliesAgree { get; }

        public abstract int RepliesCount { get; set; }

        public abstract int RepliesMarked { get; set; }

        public abstract int RepliesModeratorials { protected get; set; }

        public abstract bool IsRead { get; set; }

        public abstract bool IsMarked { get; set; }

        public abstract short UserClass { get; set; }

        /// <summary>
        /// The topic the message belongs to, as the record gives it through TopicIDInternal.
        /// </summary>
        public int TopicID
        {
            get { return TopicIDInternal; }
        }

        protected abstract int TopicIDInternal { get; }

        public abstract int RepliesToMeUnread { get; set; }

        public abstract int RepliesUnread { get; set; }

        protected abstract int RepliesRate { get; }

        protected abstract int RepliesSmiles { get; }

        protected abstract int RepliesDisagree { get; }

        public abstract DateTime? LastModerated { get; }
    }
}
