using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace HelperCommon
{
    public class GeneralListItems
    {
    }

    /// <summary>
    /// Reports every exception that an operation throws to the client as a fault whose reason is the
    /// exception's message and whose detail is the exception as an ExceptionDetail, so the client
    /// catches FaultException&lt;ExceptionDetail&gt;.
    /// </summary>
    public class SerializedExceptionExtensionAttribute : Attribute, IOperationBehavior, IErrorHandler
    {
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            var errorHandlers = dispatchOperation.Parent.ChannelDispatcher.ErrorHandlers;
            if (!errorHandlers.OfType<SerializedExceptionExtensionAttribute>().Any())
                errorHandlers.Add(this);
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            var messageFault = MessageFault.CreateFault(FaultCode.CreateReceiverFaultCode(null), new FaultReason(error.Message), new ExceptionDetail(error));
            fault = Message.CreateMessage(version, messageFault, null);
        }
    }
}
