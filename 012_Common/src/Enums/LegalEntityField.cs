using System.Collections.Concurrent;

namespace Common.Enums
{
    /// <summary>Тип реквизита</summary>
    public enum LegalEntityField
    {
        /// <summary>Вид реквизитов</summary>
        Country,

        /// <summary>Тип юридического лица</summary>
        OrganisationType,

        /// <summary>ОРГН</summary>
        OGRN,

        /// <summary>Название</summary>
        Name,

        /// <summary>
        /// Values here are implicit and follow declaration order: OKPO is 4. Inserting or removing
        /// a member shifts every member after it.
        /// </summary>
        OKPO,

        /// <summary>Полное название</summary>
        FullName,

        /// <summary>Название для платежного документа (сокращ.)</summary>
        NameForPaymentDocsCut,

        /// <summary>Название для платежного документа (полное)</summary>
        NameForPaymentDocs,

        /// <summary>ФИО подписанта документа</summary>
        Signer,

        /// <summary>Ответственное лицо</summary>
        ContactPerson,

        /// <summary>Должность ответственного лица</summary>
        Post,

        /// <summary>ИНН/БИН</summary>
        INN,

        /// <summary>УНП</summary>
        UNP,

        /// <summary>КПП</summary>
        KPP,

        /// <summary>Город юридического лица</summary>
        City,

        /// <summary>Индекс юридического адреса</summary>
        ZipCodeLegalAddress,

        /// <summary>Тип аккаунта</summary>
        AccountType,

        /// <summary>Юридический адрес</summary>
        LegalAddress,

        /// <summary>Номер карты</summary>
        CardNumber,

        /// <summary>
        /// By position this member is 19 and ResponsibleAccountant is 20.
        /// </summary>
        NeedPaymentAgreementSum,

        /// <summary>Ответственный бухгалтер</summary>
        ResponsibleAccountant,

        /// <summary>Дополнительная информация</summary>
        Commentary,

        /// <summary>ОКАТО</summary>
        OKATO,

        /// <summary>
        /// TRN is last, at 23. Add new members after it so existing numbers stay the same.
        /// </summary>
        TRN,
    }
}
