/*
 * Carries one notification's send date, text, type and optional bound entity for mobile clients.
 * GetContext hands callers a source-generated JSON context. That context is built for a list of
 * these objects, so data travels as a collection.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json;
using Common.Enums;
using Common.Interfaces;

namespace Common.DTO
{
	public class MobileNotificationForMobileDto : IContextSerializable
	{
		public int Id { get; set; }

		public DateTime PushSendDate { get; set; }

		public string Text { get; set; } = string.Empty;

		public int TypeNotificationId { get; set; }

		public string TypeNotificationName { get; set; } = string.Empty;

		/// <summary>
		/// This property and BoundEntityId are nullable. The context skips nulls when writing, so a
		/// notification with no bound entity sends neither key.
		/// </summary>
		public EntityType? BoundEntityType { get; set; }

		public int? BoundEntityId { get; set; }

		/// <summary>
		/// The context only registers List&lt;MobileNotificationForMobileDto&gt;, so serialize a
		/// list rather than a single instance.
		/// </summary>
		public static JsonSerializerContext GetContext() => MobileNotificationForMobileContext.Default;
	}

	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
	[JsonSerializable(typeof(List<MobileNotificationForMobileDto>))]
	internal sealed partial class MobileNotificationForMobileContext : JsonSerializerContext
	{
	}
}
