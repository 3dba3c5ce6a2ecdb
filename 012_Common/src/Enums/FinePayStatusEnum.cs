using System.Collections.Concurrent;

namespace Common.Enums
{
    /// <summary>
    /// No explicit values, so None is 0 and is also what an unset field holds.
    /// </summary>
    public enum FinePayStatusEnum
    {
		//Неопределено
		None,

        //Оплачено
        Paid,

        //Предоплата
        Prepaid,

        //Просрочено
        Expired,

        //Не оплачено
        Unpaid,

        //Заменён
        Replaced,
    }
}
