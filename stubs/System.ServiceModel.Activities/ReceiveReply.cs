// Stand-in for WF4's ReceiveReply: reads the reply that its Send received as the message
// contract MessageType and writes it through the Message expression; a fault reply raises
// FaultException with the service's reason.
namespace System.ServiceModel.Activities
{
    using System.Activities;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;

    public sealed class ReceiveReply : Activity
    {
        public Send Request { get; set; }

        public string Action { get; set; }

        public Type MessageType { get; set; }

        /// <summary>
        /// An expression that receives the message contract object.
        /// </summary>
        public string Message { get; set; }

        protected override void Execute(ActivityContext context)
        {
            Message reply = this.Request.Reply.CreateMessage();
            if (reply.IsFault)
            {
                MessageFault fault = MessageFault.CreateFault(reply, int.MaxValue);
                throw new FaultException(fault, reply.Headers.Action);
            }
            context.SetValue(this.Message, TypedMessageConverter.Create(this.MessageType, this.Action).FromMessage(reply));
        }
    }
}
