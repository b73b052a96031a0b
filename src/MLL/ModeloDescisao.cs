/*
 * Carries one descisao row between BLLdescisao and DALdescisao. Each text property starts as an
 * empty string, so calling Trim on a fresh instance's name never meets null. Desc_cod stays 0
 * until Incluir writes back the identity or CarregaModeloDescisao loads a row.
 */
namespace MLL
{
    /// <summary>
    /// One faith-decision record ("ficha de decisão"), as frm_caddecisao fills it.
    /// </summary>
    public class ModeloDescisao
    {
        public int Desc_cod { get; set; }
        public string Desc_nome { get; set; } = "";
        public string Desc_civil { get; set; } = "";
        public string Desc_nasc { get; set; } = "";
        public string Desc_sexo { get; set; } = "";
        public string Desc_prof { get; set; } = "";
        public string Desc_cep { get; set; } = "";
        public string Desc_rua { get; set; } = "";
        public string Desc_num { get; set; } = "";
        public string Desc_bairro { get; set; } = "";
        public string Desc_cidade { get; set; } = "";
        public string Desc_estado { get; set; } = "";
        public string Desc_comp { get; set; } = "";
        public string Desc_cel { get; set; } = "";
        public string Desc_whats { get; set; } = "";
        public string Desc_desc { get; set; } = "";
        /// <summary>
        /// Kept as text, like Desc_nasc, so the table receives whatever string is set here.
        /// </summary>
        public string Desc_data { get; set; } = "";
        public string Desc_visi { get; set; } = "";
        public string Desc_acomp { get; set; } = "";
        public string Desc_conse { get; set; } = "";
        public string Desc_batis { get; set; } = "";
    }
}
