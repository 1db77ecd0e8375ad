// Stand-in for WF4's Send (Mono has no System.ServiceModel.Activities): sends a message contract
// to the client endpoint named in the running program's system.serviceModel/client section,
// through Mono's WCF channel layer, and keeps the reply for the ReceiveReply that names it.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/servicemodel", "System.ServiceModel.Activities")]

namespace System.ServiceModel.Activities
{
    using System.Activities;
    using System.Configuration;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Description;

    public sealed class Send : Activity
    {
        /// <summary>
        /// An expression naming the endpoint, so that a caller's setting on the outer activity
        /// reaches it: [EndpointConfigurationName].
        /// </summary>
        public string EndpointConfigurationName { get; set; }

        public string Action { get; set; }

        /// <summary>
        /// An expression naming the message contract object to send.
        /// </summary>
        public string Message { get; set; }

        internal MessageBuffer Reply { get; private set; }

        protected override void Execute(ActivityContext context)
        {
            object request = context.GetValue(this.Message);
            Uri address = Address((string)context.GetValue(this.EndpointConfigurationName));
            Message message = TypedMessageConverter.Create(request.GetType(), this.Action).ToMessage(request, MessageVersion.Soap11);
            IChannelFactory<IRequestChannel> factory = new BasicHttpBinding().BuildChannelFactory<IRequestChannel>();
            factory.Open();
            try
            {
                IRequestChannel channel = factory.CreateChannel(new EndpointAddress(address));
                channel.Open();
                this.Reply = channel.Request(message).CreateBufferedCopy(int.MaxValue);
                channel.Close();
            }
            finally
            {
                factory.Close();
            }
        }

        private static Uri Address(string endpointConfigurationName)
        {
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            if (client != null)
            {
                foreach (ChannelEndpointElement endpoint in client.Endpoints)
                {
                    if (endpoint.Name == endpointConfigurationName)
                    {
                        return endpoint.Address;
                    }
                }
            }
            throw new InvalidOperationException("Could not find endpoint element with name '" + endpointConfigurationName + "' in the ServiceModel client configuration section.");
        }
    }
}
