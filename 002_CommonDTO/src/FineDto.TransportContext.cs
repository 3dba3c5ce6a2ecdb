using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using System.Text.Json.Serialization;
using static Common.Helpers.Constants;

namespace Common.DTO
{
	/// <summary>
	/// A fine record carried through the workflow. It adds payment, discount and invoice fields to
	/// the pipeline status fields.
	/// </summary>
	public class FineDto : PipelineEntityDto, IContextSerializable
	{
		#region simple crud member
		/// <summary>
		/// Дата постановления
		/// </summary>
		public DateTime? DecisionDate { get; set; }

		/// <summary>
		/// Крайняя дата для получения скидку
		/// <para>DecisionDate + SaintPetersburgFineConstants.DISCOUNT_PERIOD</para>
		/// </summary>
		public DateTime? DecisionDateDeadline { get; set; }

		/// <summary>
		/// УИН начисления из ГИБДД
		/// </summary>
		public string? UinFromYgibdd { get; set; }

		#endregion

		#region list
		/// <summary>
		/// Unlike most ids here this is not nullable, so an absent driver reads as 0. VehicleId
		/// behaves the same way.
		/// </summary>
		public int DriverId { get; set; }

		/// <summary>
		/// Name TypeFine
		/// </summary>
		public string? TypeFineName { get; set; }
		public string? VehicleEntityLinkWithFullName { get; set; }
		public string? VehicleFullName { get; set; }
		public string? VehicleModelName { get; set; }
		public string? VehicleGovNumber { get; set; }
		public int VehicleId { get; set; }
		public string? RoadAccidentEntityLink { get; set; }
		public int? Number { get; set; }
		public string? Comment { get; set; }

		/// <summary>
		/// Для кого штраф нарушителя/собственника
		/// </summary>
		public string? FineFor { get; set; }
		public string? Code { get; set; }
		public DateTime? DiscountDate { get; set; }
		public string? OrdinanceLink { get; set; }
		public string? PhotoViolationLink { get; set; }
		public string? PayOrderLink { get; set; }
		public decimal? CurrentSumWithDiscount { get; set; }
		public DateTime? LastUpdateFineInfo { get; set; }
		public int? PaymentOrderId { get; set; }
		public string? PaymentOrderEntityUrl { get; set; }
		public string? ResponsibleForFineCardUrlLink { get; set; }
		public string? ResponsibleForFineInitials { get; set; }
		public SimpleDto? ResponsibleForFine { get; set; }
		/// <summary>
		/// Stored apart from RepeatedToString; nothing in this class keeps the two in step.
		/// </summary>
		public bool Repeated { get; set; }
		public string? RepeatedToString { get; set; }
		public string? TypeOfFineString { get; set; }
		public string? KPI { get; set; }
		public EmployeeShortDto? CreatedBy { get; set; }

		/// <summary>
		/// Для ведения в ЕДДС
		/// </summary>
		public int? RideId { get; set; }

		#endregion

		#region t1Report

		/// <summary>
		/// <para>1) Обязательно, если выбран Статус Заявки - Отправлен на согласование</para>
		/// <para>2) Обязательно к заполнению если Дата/Время ДТП НЕ установлены И Водитель НЕ известен (пользователь НЕ знаком с симс истории) 
		/// поэтому не понятно из какого ДТП (с Датой, со СПБ документом о ДТП, с СПБ-ГАИ-Информацией от ГИБДД, с Датой выданной из ГИБДД) привязан драйвер 
		/// И Тип Нарушения НЕ является 116 - Постановление об административном правонарушении.
		/// </para>
		/// <para>3) Если Статус Заявки Отменен, то Данное поле считается заполненым</para>
		/// <para>4) Если Статус Заявки Отправлен на согласоваине, то данное поле полжно быть заполнено датой документа правонарушения (вызывает ошибку).</para>
		/// </summary>
		public bool? HasAttempToCreatInvoice { get; set; }

		/// <summary>
		/// Обязательно к заполнению если Тип Нарушения является 116 - Постановление об административном правонарушении.
		/// </summary>
		public int? RecipientLegalEntityId { get; set; }
		/// <summary>
		/// Nullable, so null, true and false are three distinct states.
		/// </summary>
		public bool? LegalEntityRequisitesFilled { get; set; }
		public int? InvoiceId { get;set; }

		/// <summary>
		/// КБК
		/// </summary>
		public string? Kbk { get; set; }
		
		/// <summary>
		/// ОКТМО
		/// </summary>
		public string? Sts { get; set; }
		
		/// <summary>
		/// Место совершения
		/// </summary>
		public string? OffenseLocation { get; set; }
		
		/// <summary>
		/// Подразделение ГИС ГМП
		/// </summary>
		public string? GisPodrazdelenie { get; set; }
		#endregion

		/// <summary>
		/// This hides PipelineEntityDto.GetContext with new. Being static, it is picked by the type
		/// named at the call, so PipelineEntityDto.GetContext() still returns the pipeline context
		/// for a fine. The returned context is generated with WhenWritingDefault, so members
		/// holding null, 0 or false are left out when writing.
		/// </summary>
		public static new JsonSerializerContext GetContext()
		{
			return FineTransportContext.Default;
		}
	}
}
