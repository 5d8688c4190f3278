using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Peltetor.Messaging.Email
{
	/// <summary>
	/// Invite friend email data class
	/// </summary>
	[Serializable]
	[XmlRoot("EmailData")]
	public class InviteFriendEmailData : EmailBase
	{
		/// <summary>
		/// Invitation gift
		/// </summary>
		[Serializable]
		public class InvitationGift
		{
			/// <summary>
			/// Title
			/// </summary>
			[XmlElement]
			public virtual string Title { get; set; }

			/// <summary>
			/// Description
			/// </summary>
			[XmlElement]
			public virtual string Description { get; set; }

			/// <summary>
			/// Old price
			/// </summary>
			[XmlElement]
			public virtual string OldPrice { get; set; }

			/// <summary>
			/// New price
			/// </summary>
			[XmlElement]
			public virtual string NewPrice { get; set; }

			/// <summary>
			/// Product type
			/// </summary>
			[XmlElement]
			public virtual ProductType ProductType { get; set; }
		}

		/// <summary>
		/// List of gifts
		/// </summary>
		[XmlArray]
		[XmlArrayItem("Gift")]
		public List<InvitationGift> Gifts = new List<InvitationGift>();

		/// <summary>
		/// User email - used to display return path for people who did not register
		/// </summary>
		[XmlElement]
		public string UserEmail { get; set; }

		/// <summary>
		/// Url to send invitations
		/// </summary>
		[XmlElement]
		public string InvitationURL { get; set; }

        /// <summary>
        /// Gifts is a public field, not a property, yet it is still written as an array of Gift
        /// elements and starts empty. ProductType, being an enum, is always written. EmailType is
        /// set here because it is not serialized.
        /// </summary>
        public InviteFriendEmailData()
        {
            EmailType = EmailType.InviteFriend;
        }

    }
}
