namespace Common.DTO
{
    using System.IO.Compression;
    using Common.DTO.Generators;
    
    
    
    public partial class ContactInfoTypeDto
    {
    }
}
