/*
 * One mail waiting in a queue, built from public fields rather than properties. AttachmentIds
 * starts as an empty list, while Message and the strings stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class QueueMail
	{
		public Guid Id;
		public string CodeKey;
		public int LanguageId;

		/// <summary>
		/// Initialized so callers can add ids at once without a null check.
		/// </summary>
		public List<Guid> AttachmentIds = new List<Guid>();

		public int? RecipientUserId;
		public Guid MandatorId;
		public Guid? ContextId;
		/// <summary>
		/// Nullable offset; null leaves the send time unset.
		/// </summary>
		public DateTimeOffset? DateToSend;
		public string AlternateViewMIME;
		public string AlternateViewContents;
		public MailMessage Message;
		public QueuedMailState State;
		public bool IsActivated;
		public string AdditionalHeaders;
	}
}
