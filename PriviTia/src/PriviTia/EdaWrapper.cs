/*
 * Declares the gRPC contract for the JalveRiaGrpc.EdaWrapper service: nine unary methods, each
 * with its own request and reply protobuf types. Shared helpers turn messages into bytes and back.
 * One marshaller per message type wraps those helpers with that type's parser, and each method
 * descriptor ties a method name to its two marshallers. EdaWrapperBase supplies one overridable
 * handler per method. BindService pairs every descriptor with the matching handler of a given
 * implementation to build what a server registers. The marshallers and descriptors are static and
 * built once, so all calls share them.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace PriviTia {
  /// <summary>
  /// Protobuf interface.
  /// </summary>
  public static partial class EdaWrapper
  {
    /// <summary>
    /// Forms the first half of every method path, e.g. "/JalveRiaGrpc.EdaWrapper/RegisterClient". It
    /// must match the name clients use, or every call fails with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "JalveRiaGrpc.EdaWrapper";

    /// <summary>
    /// Serializer shared by every marshaller below. Messages implementing IBufferMessage are
    /// written straight into the context's buffer writer; all others are first turned into a byte
    /// array.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Checks the runtime type of the message instance, whereas deserialization has no instance
      // yet and must decide from T.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length from CalculateSize is set before the writer is fetched and filled,
        // and Complete then marks the payload as finished. The return keeps the array path below
        // from also running.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      // Fallback for messages without buffer support: ToByteArray builds the whole payload, and
      // this Complete overload hands it over in one call.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Holds one flag per message type T. As a static field of a generic class, it is computed by
    /// reflection once for each T on first use, then read without repeating the check.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T is assignable to IBufferMessage. The check uses type info rather than an
      /// instance, since no message exists yet when a payload arrives.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Deserializer shared by every marshaller. The parser passed in decides the concrete message
    /// type, and the cached flag picks the form of input it reads.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // IsBufferMessage is fixed per T, so every call for one message type takes the same branch.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Buffer-aware messages parse directly from the payload exposed as a read-only sequence.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Other messages parse from a newly allocated byte array holding the payload.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// One marshaller per message type, each pairing the common serializer with a deserializer
    /// bound to that type's Parser. A type used by several methods shares one marshaller; for
    /// example, ClientPIdReqModel and ClientPIdReplyModel serve both RegisterClient and
    /// DeregisterClient.
    /// </summary>
    static readonly grpc::Marshaller<global::PriviTia.ClientPIdReqModel> __Marshaller_JalveRiaGrpc_ClientPIdReqModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.ClientPIdReqModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.ClientPIdReplyModel> __Marshaller_JalveRiaGrpc_ClientPIdReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.ClientPIdReplyModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.SetOneAsciiReqModel> __Marshaller_JalveRiaGrpc_SetOneAsciiReqModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.SetOneAsciiReqModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.SetOneAsciiReplyModel> __Marshaller_JalveRiaGrpc_SetOneAsciiReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.SetOneAsciiReplyModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.GetOneAsciiReqModel> __Marshaller_JalveRiaGrpc_GetOneAsciiReqModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.GetOneAsciiReqModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.GetOneAsciiReplyModel> __Marshaller_JalveRiaGrpc_GetOneAsciiReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.GetOneAsciiReplyModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.DeleteBlockReqModel> __Marshaller_JalveRiaGrpc_DeleteBlockReqModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.DeleteBlockReqModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.DeleteBlockReplyModel> __Marshaller_JalveRiaGrpc_DeleteBlockReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.DeleteBlockReplyModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.TypeToIndexReqModel> __Marshaller_JalveRiaGrpc_TypeToIndexReqModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.TypeToIndexReqModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.TypeToIndexReplyModel> __Marshaller_JalveRiaGrpc_TypeToIndexReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.TypeToIndexReplyModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.AddBlockReqModel> __Marshaller_JalveRiaGrpc_AddBlockReqModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.AddBlockReqModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.AddBlockReplyModel> __Marshaller_JalveRiaGrpc_AddBlockReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.AddBlockReplyModel.Parser));
    /// <summary>
    /// Empty is the request type of both FixIsRunning and GetFixNodeName, so neither call carries
    /// input fields.
    /// </summary>
    static readonly grpc::Marshaller<global::PriviTia.Empty> __Marshaller_JalveRiaGrpc_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.Empty.Parser));
    static readonly grpc::Marshaller<global::PriviTia.FixIsRunningReplyModel> __Marshaller_JalveRiaGrpc_FixIsRunningReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.FixIsRunningReplyModel.Parser));
    static readonly grpc::Marshaller<global::PriviTia.GetFixNodeNameReplyModel> __Marshaller_JalveRiaGrpc_GetFixNodeNameReplyModel = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::PriviTia.GetFixNodeNameReplyModel.Parser));

    /// <summary>
    /// Unary descriptors: one request message in, one reply out. The name string must equal the
    /// method name clients call, and the two marshallers must match the request and reply types
    /// given as generic arguments.
    /// </summary>
    static readonly grpc::Method<global::PriviTia.ClientPIdReqModel, global::PriviTia.ClientPIdReplyModel> __Method_RegisterClient = new grpc::Method<global::PriviTia.ClientPIdReqModel, global::PriviTia.ClientPIdReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RegisterClient",
        __Marshaller_JalveRiaGrpc_ClientPIdReqModel,
        __Marshaller_JalveRiaGrpc_ClientPIdReplyModel);

    /// <summary>
    /// Uses the same request and reply types as RegisterClient; only the method name tells the two
    /// calls apart on the wire.
    /// </summary>
    static readonly grpc::Method<global::PriviTia.ClientPIdReqModel, global::PriviTia.ClientPIdReplyModel> __Method_DeregisterClient = new grpc::Method<global::PriviTia.ClientPIdReqModel, global::PriviTia.ClientPIdReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeregisterClient",
        __Marshaller_JalveRiaGrpc_ClientPIdReqModel,
        __Marshaller_JalveRiaGrpc_ClientPIdReplyModel);

    static readonly grpc::Method<global::PriviTia.SetOneAsciiReqModel, global::PriviTia.SetOneAsciiReplyModel> __Method_SetOneAscii = new grpc::Method<global::PriviTia.SetOneAsciiReqModel, global::PriviTia.SetOneAsciiReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetOneAscii",
        __Marshaller_JalveRiaGrpc_SetOneAsciiReqModel,
        __Marshaller_JalveRiaGrpc_SetOneAsciiReplyModel);

    static readonly grpc::Method<global::PriviTia.GetOneAsciiReqModel, global::PriviTia.GetOneAsciiReplyModel> __Method_GetOneAscii = new grpc::Method<global::PriviTia.GetOneAsciiReqModel, global::PriviTia.GetOneAsciiReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetOneAscii",
        __Marshaller_JalveRiaGrpc_GetOneAsciiReqModel,
        __Marshaller_JalveRiaGrpc_GetOneAsciiReplyModel);

    static readonly grpc::Method<global::PriviTia.DeleteBlockReqModel, global::PriviTia.DeleteBlockReplyModel> __Method_DeleteBlock = new grpc::Method<global::PriviTia.DeleteBlockReqModel, global::PriviTia.DeleteBlockReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeleteBlock",
        __Marshaller_JalveRiaGrpc_DeleteBlockReqModel,
        __Marshaller_JalveRiaGrpc_DeleteBlockReplyModel);

    static readonly grpc::Method<global::PriviTia.TypeToIndexReqModel, global::PriviTia.TypeToIndexReplyModel> __Method_TypeToIndex = new grpc::Method<global::PriviTia.TypeToIndexReqModel, global::PriviTia.TypeToIndexReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "TypeToIndex",
        __Marshaller_JalveRiaGrpc_TypeToIndexReqModel,
        __Marshaller_JalveRiaGrpc_TypeToIndexReplyModel);

    static readonly grpc::Method<global::PriviTia.AddBlockReqModel, global::PriviTia.AddBlockReplyModel> __Method_AddBlock = new grpc::Method<global::PriviTia.AddBlockReqModel, global::PriviTia.AddBlockReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AddBlock",
        __Marshaller_JalveRiaGrpc_AddBlockReqModel,
        __Marshaller_JalveRiaGrpc_AddBlockReplyModel);

    static readonly grpc::Method<global::PriviTia.Empty, global::PriviTia.FixIsRunningReplyModel> __Method_FixIsRunning = new grpc::Method<global::PriviTia.Empty, global::PriviTia.FixIsRunningReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FixIsRunning",
        __Marshaller_JalveRiaGrpc_Empty,
        __Marshaller_JalveRiaGrpc_FixIsRunningReplyModel);

    /// <summary>
    /// Differs from FixIsRunning only in its name and reply type.
    /// </summary>
    static readonly grpc::Method<global::PriviTia.Empty, global::PriviTia.GetFixNodeNameReplyModel> __Method_GetFixNodeName = new grpc::Method<global::PriviTia.Empty, global::PriviTia.GetFixNodeNameReplyModel>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetFixNodeName",
        __Marshaller_JalveRiaGrpc_Empty,
        __Marshaller_JalveRiaGrpc_GetFixNodeNameReplyModel);

    /// <summary>
    /// Service descriptor
    /// </summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the service at index 0 of the file descriptor held by EdaReflection.
      get { return global::PriviTia.EdaReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of EdaWrapper</summary>
    [grpc::BindServiceMethod(typeof(EdaWrapper), "BindService")]
    public abstract partial class EdaWrapperBase
    {
      /// <summary>
      /// Default handler. Every method here throws instead of returning a task, so a call reaching
      /// a method the implementation does not override ends with status Unimplemented and an empty
      /// detail text.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PriviTia.ClientPIdReplyModel> RegisterClient(global::PriviTia.ClientPIdReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.ClientPIdReplyModel> DeregisterClient(global::PriviTia.ClientPIdReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.SetOneAsciiReplyModel> SetOneAscii(global::PriviTia.SetOneAsciiReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.GetOneAsciiReplyModel> GetOneAscii(global::PriviTia.GetOneAsciiReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.DeleteBlockReplyModel> DeleteBlock(global::PriviTia.DeleteBlockReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.TypeToIndexReplyModel> TypeToIndex(global::PriviTia.TypeToIndexReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.AddBlockReplyModel> AddBlock(global::PriviTia.AddBlockReqModel request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.FixIsRunningReplyModel> FixIsRunning(global::PriviTia.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PriviTia.GetFixNodeNameReplyModel> GetFixNodeName(global::PriviTia.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(EdaWrapperBase serviceImpl)
    {
      // Builds a definition holding all nine methods, each descriptor paired with the matching
      // virtual method of serviceImpl. Overridden methods run; the rest answer Unimplemented.
      // Unlike the binder overload, this one has no null branch for serviceImpl. CGrpcServer adds
      // its result to the server's Services.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_RegisterClient, serviceImpl.RegisterClient)
          .AddMethod(__Method_DeregisterClient, serviceImpl.DeregisterClient)
          .AddMethod(__Method_SetOneAscii, serviceImpl.SetOneAscii)
          .AddMethod(__Method_GetOneAscii, serviceImpl.GetOneAscii)
          .AddMethod(__Method_DeleteBlock, serviceImpl.DeleteBlock)
          .AddMethod(__Method_TypeToIndex, serviceImpl.TypeToIndex)
          .AddMethod(__Method_AddBlock, serviceImpl.AddBlock)
          .AddMethod(__Method_FixIsRunning, serviceImpl.FixIsRunning)
          .AddMethod(__Method_GetFixNodeName, serviceImpl.GetFixNodeName).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, EdaWrapperBase serviceImpl)
    {
      // When serviceImpl is null, each descriptor is added with a null handler, so the binder
      // still receives the full method set with no code to run. Otherwise each handler is wrapped
      // in a UnaryServerMethod delegate of the descriptor's request and reply types.
      serviceBinder.AddMethod(__Method_RegisterClient, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.ClientPIdReqModel, global::PriviTia.ClientPIdReplyModel>(serviceImpl.RegisterClient));
      serviceBinder.AddMethod(__Method_DeregisterClient, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.ClientPIdReqModel, global::PriviTia.ClientPIdReplyModel>(serviceImpl.DeregisterClient));
      serviceBinder.AddMethod(__Method_SetOneAscii, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.SetOneAsciiReqModel, global::PriviTia.SetOneAsciiReplyModel>(serviceImpl.SetOneAscii));
      serviceBinder.AddMethod(__Method_GetOneAscii, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.GetOneAsciiReqModel, global::PriviTia.GetOneAsciiReplyModel>(serviceImpl.GetOneAscii));
      serviceBinder.AddMethod(__Method_DeleteBlock, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.DeleteBlockReqModel, global::PriviTia.DeleteBlockReplyModel>(serviceImpl.DeleteBlock));
      serviceBinder.AddMethod(__Method_TypeToIndex, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.TypeToIndexReqModel, global::PriviTia.TypeToIndexReplyModel>(serviceImpl.TypeToIndex));
      serviceBinder.AddMethod(__Method_AddBlock, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.AddBlockReqModel, global::PriviTia.AddBlockReplyModel>(serviceImpl.AddBlock));
      serviceBinder.AddMethod(__Method_FixIsRunning, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.Empty, global::PriviTia.FixIsRunningReplyModel>(serviceImpl.FixIsRunning));
      serviceBinder.AddMethod(__Method_GetFixNodeName, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::PriviTia.Empty, global::PriviTia.GetFixNodeNameReplyModel>(serviceImpl.GetFixNodeName));
    }

  }
}
#endregion
