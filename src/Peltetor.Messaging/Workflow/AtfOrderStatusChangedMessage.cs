/*
 * Reports a status change of an order at an external service as a queue message whose Label is
 * ThirdPartyOrderNumber, so the Label is null while that number is unset.
 */
namespace Peltetor.Messaging.Workflow
{
    [System.SerializableAttribute()]
    public class AtfOrderStatusChangedMessage : QueueMessageBase
    {
        public System.String ThirdPartyOrderNumber {
            get;
            set;
        }

        public System.String AtfOrderNumber {
            get;
            set;
        }

        public int AtfStatusId {
            get;
            set;
        }

        public System.String AtfStatusName {
            get;
            set;
        }

        /// <summary>
        /// DueDate and ShipDate are nullable, so an event may leave them out, while OccurredAt is a
        /// plain DateTime that stays DateTime.MinValue when never set.
        /// </summary>
        public System.Nullable<System.DateTime> DueDate {
            get;
            set;
        }

        public System.String ShipMethod {
            get;
            set;
        }

        public System.Nullable<System.DateTime> ShipDate {
            get;
            set;
        }

        public System.String TrackingNumbers {
            get;
            set;
        }

        public System.String Carriers {
            get;
            set;
        }

        public System.String Source {
            get;
            set;
        }

        public System.String EventKey {
            get;
            set;
        }

        public System.DateTime OccurredAt {
            get;
            set;
        }

        public System.String LineItemSku {
            get;
            set;
        }
        
        public override string Label
        {
        	get
        	{
        		return ThirdPartyOrderNumber;
        	}
        }
    }
}
