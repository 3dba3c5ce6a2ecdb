using Common.DTO;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// A knowledge-base document: a button of the list, and the text its details page shows.
/// </summary>
public class DocumentViewModel : BaseButtonGridViewModel
{
    public DocumentViewModel(KnowledgeBaseDocumentForTreeListDto dto)
    {
        Id = dto.Id;
        Name = dto.Name;
        Description = dto.Description;
        Link = dto.Link;
    }

    public int Id { get; }

    /// <summary>
    /// The document's text (HTML).
    /// </summary>
    public string Description { get; }

    public string Link { get; }
}
