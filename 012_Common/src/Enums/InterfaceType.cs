using System;

namespace Common.Enums
{
    /// <summary>Типы интерфейсов</summary>
    [Flags]
    public enum InterfaceType
    {
        /// <summary>Без интерфейса</summary>
        None = 0,

        /// <summary>Интерфейс Prod процессов</summary>
        HasPipeline = 1,

        /// <summary>Интерфейс Прмечаний</summary>
        HasComments = 2,

        /// <summary>Интерфейс Ярлыков</summary>
        HasTags = 4,

        /// <summary>Интерфейс Истории</summary>
        HistoryAuditable = 8, //Интерфейс Автоматической истории

        /// <summary>Интерфейс Incidents</summary>
        HasIncident = 16,

        /// <summary>Интерфейс Справки</summary>
        HasTickets = 32,

        //Интерфейс Файлов
        HasFiles = 64,

		/// <summary>Интерфейс сущности-документа</summary>
		InvoiceRelatedEntity = 128,
		
		/// <summary>Интерфейс Ресурса</summary>
        Asset = 256
    }
}
