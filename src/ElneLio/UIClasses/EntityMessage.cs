namespace ElneLio.UIClasses
{
    /// <summary>
    /// Sent through Messenger.Default to tell other view models that an entity was added, changed,
    /// deleted or (for CallInfoLog) received.
    /// </summary>
    public class EntityMessage<T>
    {
        public EntityMessage(T entity, EntityMessageType messageType)
        {
            Entity = entity;
            MessageType = messageType;
        }

        public T Entity { get; private set; }

        public EntityMessageType MessageType { get; private set; }
    }
}
