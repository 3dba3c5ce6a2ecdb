/*
 * Lists the kinds of entity, each with a Russian display description read through the Description
 * attribute.
 */
using System.ComponentModel;

namespace Common.Enums
{
	public enum EntityType
	{
		[Description("")]
		Unknown = 0,

		/// <summary>
		/// Alias of Unknown with the same value 0, so the two are equal.
		/// </summary>
		[Description("")]
		Undefined = Unknown,



		[Description("Сотрудники")]
		Employees = 1,

		[Description("Отделы")]
		Departments = 2,



		[Description("Транспорт")]
		Transports = 3,

		[Description("Наименования транспорта")]
		TransportsNames = 4,



		[Description("Зарплаты водителей")]
		SalarysOnDrivers = 5,



		[Description("Комментарии")]
		Comments = 6,



		LATEST_ELEMENT_PLACEHOLDER = 9,

		[Description("Тесты с ИИ агентами")]
		TestsAIAgents = 10,



		[Description("Соединение ключей разным Entity")]
		KeysLinksToEntities = LATEST_ELEMENT_PLACEHOLDER + 1,



		[Description("Модули")]
		PipelineModules = LATEST_ELEMENT_PLACEHOLDER + 10,



		[Description("Процессы")]
		Pipelines = 802,

		[Description("Неисправности")]
		FaultInstance = 803,

		[Description("Штрафы")]
		Fines = 804,

		[Description("Транспортные заявки")]
		TransportTicket = 805,
	}
}
