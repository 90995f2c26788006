/*
 * Two sealed message classes fill in the abstract members of LinearTreeMsg and Msg by storing
 * values that callers assign through "Impl" setters, which the overridden getters then return.
 * Both constructors hand the IServiceProvider straight to the base class. After construction,
 * callers set whichever Impl properties they have data for. Any value left unset keeps its default
 * of 0, null or false. LinearTreeMsgImpl returns fixed constants for several members, while
 * MsgImpl backs nearly all of them with settable state.
 */
using System;


namespace Talvoria.Janus
{
    /// <summary>
    /// Tree-list message in which Name, Closed, Moderatorials, RepliesAgree, RepliesRate,
    /// RepliesSmiles, RepliesDisagree and LastModerated are fixed constants instead of stored data.
    /// </summary>
    internal sealed class LinearTreeMsgImpl : LinearTreeMsg
    {
        public LinearTreeMsgImpl(IServiceProvider provider)
            : base(provider)
        {
        }

        private int id;
        /// <summary>
        /// Write-only setter; ID reads the same field, so ID stays 0 until IDImpl is assigned.
        /// </summary>
        public int IDImpl { set { id = value; } }
        public override int ID { get { return id; } }

        public override int ParentID { get; set; }

        public override int ForumID { get; set; }

        /// <summary>
        /// Name is the empty string here, whereas MsgImpl returns whatever NameImpl was given.
        /// </summary>
        public override string Name { get { return ""; } }

        private DateTime date;
        public DateTime DateImpl { set { date = value; } }
        public override DateTime Date { get { return date; } }

        private string subject;
        public string SubjectImpl { set { subject = value; } }
        public override string Subject { get { return subject; } }

        private int userId;
        public int UserIDImpl { set { userId = value; } }
        public override int UserID { get { return userId; } }

        public override bool ReadReplies { get; set; }

        public override bool Closed
        {
            get { return false; }
        }

        private int rating;
        public int RatingImpl { set { rating = value; } }
        /// <summary>
        /// A protected override of a sealed class can only be read by code in the base class, so
        /// Rating and the other protected counters are consumed there.
        /// </summary>
        protected override int Rating { get { return rating; } }

        public override string UserNick { get; set; }

        public override bool IsChild { protected get; set; }

        protected override string DisplaySubject { get; set; }

        public override int? ArticleId { get; set; }

        private int smiles;
        public int SmilesImpl { set { smiles = value; } }
        protected override int Smiles { get { return smiles; } }

        private int agrees;
        public int AgreesImpl { set { agrees = value; } }
        protected override int Agrees { get { return agrees; } }

        private int disagrees;
        public int DisagreesImpl { set { disagrees = value; } }
        protected override int Disagrees { get { return disagrees; } }

        /// <summary>
        /// Both are fixed at zero here, whereas MsgImpl supplies them through ModeratorialsImpl and
        /// RepliesAgreeImpl.
        /// </summary>
        protected override int Moderatorials { get { return 0; } }
        protected override int RepliesAgree { get { return 0; } }

        public override int RepliesCount { get; set; }

        public override int RepliesMarked { get; set; }

        public override int RepliesModeratorials { protected get; set; }

        public override bool IsRead { get; set; }

        public override bool IsMarked { get; set; }

        public override short UserClass { get; set; }

        private int topicId;
        /// <summary>
        /// Uses new to hide the base TopicID, so only a reference typed as LinearTreeMsgImpl writes
        /// topicId. An assignment through a base-typed reference binds to the base member instead.
        /// The stored value is read back via TopicIDInternal.
        /// </summary>
        public new int TopicID { set { topicId = value; } }

        protected override int TopicIDInternal
        {
            get { return topicId; }
        }

        public override int RepliesToMeUnread { get; set; }

        public override int RepliesUnread { get; set; }

        /// <summary>
        /// Reply rating aggregates are constant zero for this class.
        /// </summary>
        protected override int RepliesRate { get { return 0; } }
        protected override int RepliesSmiles { get { return 0; } }
        protected override int RepliesDisagree { get { return 0; } }

        /// <summary>
        /// Always null, so this message never reports a moderation time.
        /// </summary>
        public override DateTime? LastModerated { get { return null; } }
    }

    /// <summary>
    /// Full message in which almost every abstract member is backed by a value set from outside.
    /// TopicIDInternal is the exception and is fixed at 0.
    /// </summary>
    internal sealed class MsgImpl : Msg
    {
        public MsgImpl(IServiceProvider provider)
            : base(provider)
        {
        }

        /// <summary>
        /// The private getter means AgreesImpl can be set from anywhere but read only here, so the
        /// protected Agrees override is the only way the value leaves the object.
        /// </summary>
        public int AgreesImpl { private get; set; }
        protected override int Agrees { get { return AgreesImpl; } }

        public string SubjectImpl { private get; set; }
        public override string Subject { get { return SubjectImpl; } }

        public override int? ArticleId { get; set; }

        public DateTime DateImpl { private get; set; }
        public override DateTime Date { get { return DateImpl; } }

        public int DisagreesImpl { private get; set; }
        protected override int Disagrees { get { return DisagreesImpl; } }

        public override int ForumID { get; set; }
        public int IDImpl { private get; set; }
        public override int ID { get { return IDImpl; } }

        public override bool IsChild { protected get; set; }

        public override bool IsMarked { get; set; }

        public override bool IsRead { get; set; }

        private DateTime? lastModerated;
        /// <summary>
        /// Write-only like the other Impl setters, so LastModerated stays null until this is
        /// assigned.
        /// </summary>
        public DateTime? LastModeratedImpl { set { lastModerated = value; } }
        public override DateTime? LastModerated { get { return lastModerated; } }

        public int ModeratorialsImpl { private get; set; }
        protected override int Moderatorials
        {
            get { return ModeratorialsImpl; }
        }

        private string name;
        public string NameImpl { set { name = value; } }
        public override string Name { get { return name; } }

        public override int ParentID { get; set; }

        public int RatingImpl { private get; set; }
        protected override int Rating { get { return RatingImpl; } }

        public override bool ReadReplies { get; set; }

        public int RepliesAgreeImpl { private get; set; }
        protected override int RepliesAgree { get { return RepliesAgreeImpl; } }

        public override int RepliesCount { get; set; }

        public int RepliesDisagreeImpl { private get; set; }
        protected override int RepliesDisagree { get { return RepliesDisagreeImpl; } }

        public override int RepliesMarked { get; set; }

        public override int RepliesModeratorials { protected get; set; }

        public int RepliesRateImpl { private get; set; }
        protected override int RepliesRate { get { return RepliesRateImpl; } }

        public int RepliesSmilesImpl { private get; set; }
        protected override int RepliesSmiles { get { return RepliesSmilesImpl; } }

        public override int RepliesToMeUnread { get; set; }

        public override int RepliesUnread { get; set; }

        public int SmilesImpl { private get; set; }
        protected override int Smiles { get { return SmilesImpl; } }
        protected override string DisplaySubject { get; set; }
        /// <summary>
        /// Unlike LinearTreeMsgImpl, no setter exists for the topic, so this always returns 0.
        /// </summary>
        protected override int TopicIDInternal { get { return 0; } }
        public override short UserClass { get; set; }

        public int UserIDImpl { private get; set; }
        public override int UserID { get { return UserIDImpl; } }

        public override string UserNick { get; set; }

        /// <summary>
        /// Closed reads false until ClosedImpl is set to true.
        /// </summary>
        public bool ClosedImpl {private get; set;}
        public override bool Closed
        {
            get { return ClosedImpl; }
        }
    }
}
