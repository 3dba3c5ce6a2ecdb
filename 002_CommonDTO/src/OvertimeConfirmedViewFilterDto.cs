/*
 * Extends BaseFilterDto with an optional user id for filtering a confirmed-overtime view.
 */
namespace Common.DTO
{
    public class OvertimeConfirmedViewFilterDto : BaseFilterDto
    {
        public int? UserId { get; set; }
    }
}
