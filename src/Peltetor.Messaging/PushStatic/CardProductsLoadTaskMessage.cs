/*
 * Load task message with no fields of its own beyond the shared task fields.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class CardProductsLoadTaskMessage : BaseLoadTaskMessage
{ 
}
