using System;


namespace Talvoria.Janus
{
    /// <summary>
    /// A message as it stands in the flat topic list; it reads the same members as Msg.
    /// </summary>
    public abstract class LinearTreeMsg : Msg
    {
        protected LinearTreeMsg(IServiceProvider provider)
            : base(provider)
        {
        }
    }
}
