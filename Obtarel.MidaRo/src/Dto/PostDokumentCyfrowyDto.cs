/*
 * Request body linking a list of file ids to one KergId.
 */
using System.Collections.Generic;

namespace Obtarel.MidaRo.Dto
{
    public class PostDokumentCyfrowyDto
    {
        public List<int> FileIds { get; set; }
        public int KergId { get; set; }
    }
}
