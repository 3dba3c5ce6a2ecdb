/*
 * Describes a piece of company software with its owning company and department and its visibility
 * and rights lists, plus a Mock factory that generates a random instance. The list sizes are
 * chosen first and handed to Mockers.Sequence, and the abbreviation is built from two fresh random
 * words.
 */
using System;
using System.Collections.Generic;
using Common.Enums;
using System.Linq;

namespace Common.DTO
{
	public class OwnSoftwareDto : IMappable<OwnSoftware>
	{
		public int Id { get; set; }
		public string Name { get; set; } = null!;
		public string? Abbreviation { get; set; } = null!;
		public string Ico { get; set; } = null!;
		public string? Domain { get; set; } = null!;
		public bool IsActive { get; set; } = true;
		public int CompanyId { get; set; }
		public string? CompanyName { get; set; }
		public string? CompanyIco { get; set; }
		public int? DepartmentId { get; set; }
		public string? DepartmentName { get; set; }
		public string? DepartmentIco { get; set; }
		public string? JobPositionId { get; set; }
		public ICollection<SimpleDto> Visibilities { get; set; } = new HashSet<SimpleDto>();
		public ICollection<SimpleDto> Rights { get; set; } = new HashSet<SimpleDto>();
		public string CreatedAt { get; set; } = null!;
		public string UpdatedAt { get; set; } = null!;

		public static OwnSoftwareDto Mock()
		{
			Random random = new();
			// Random.Next upper bounds are exclusive, so each lower bound falls in 1..4 and each
			// upper bound in 5..7; the lower bound is therefore below the upper one for every
			// draw.
			int visibilmin = Mockers.Randomizator.Next(1, 5);
			int visibilmax = Mockers.Randomizator.Next(5, 8);
			int rightmin = Mockers.Randomizator.Next(1, 5);
			int rightmax = Mockers.Randomizator.Next(5, 8);
			// Abbreviation splits "word1 word2" on spaces and joins the first character of each
			// piece: if the two words hold no spaces of their own, "abc" and "xyz" give "ax".
			return new OwnSoftwareDto
			{
				Id = random.Next(100_000),
				Name = $"{Mockers.Word(3)}-{Mockers.Word(3)}",
				Abbreviation = string.Join("", $"{Mockers.Word(3)} {Mockers.Word(3)}".Split(' ').Select(s => s.First())),
				Ico = Mockers.Word(),
				Domain = Mockers.Word(),
				IsActive = Mockers.IsActive(),
				CompanyId = random.Next(1000, 100000),
				CompanyName = Mockers.Word(),
				CompanyIco = Mockers.Word(),
				DepartmentId = random.Next(1000, 100000),
				DepartmentName = Mockers.Word(),
				DepartmentIco = Mockers.Word(),
				JobPositionId = Guid.NewGuid().ToString(),
				Visibilities = Mockers.Sequence(visibilmin, visibilmax, SimpleDto.Mock),
				Rights = Mockers.Sequence(rightmin, rightmax, SimpleDto.Mock),
				CreatedAt = DateTime.Now.ToString("s"),
				UpdatedAt = DateTime.Now.ToString("s"),
			};
		}
	}
}
