/*
 * Load task message adding nothing to the base task and root fields.
 */
using System;
using System.Xml.Serialization;

namespace Peltetor.Messaging.PushStatic;

[Serializable]
public class CollageProductsLoadTaskMessage : BaseLoadTaskMessage
{ 
}
