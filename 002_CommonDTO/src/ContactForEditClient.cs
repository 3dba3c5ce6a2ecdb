/*
 * Pairs an integer Id with a settable ChangeState value.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.DTO;
public class ContactForEditClient
{
    public ChangeState ChangeState { get; set; }
    public int Id { get; set; }
}
