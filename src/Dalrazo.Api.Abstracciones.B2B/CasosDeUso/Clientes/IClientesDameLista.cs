/*
 * Declares the contract for fetching one page of client rows for a company group and company, and
 * the result types it returns. A caller passes filter and sort objects plus optional page and
 * page-size values to Ejecuta, and gets back a Resultados. That Resultados holds an array of
 * ResultadosCliente and four optional page numbers. Each result type can be built positionally
 * through its constructor and taken apart with a Deconstruct whose out parameters follow the
 * constructor's order. Each client row carries a nested Condicion, which is a different type from
 * the filter Condicion given to Ejecuta.
 */
#nullable enable

using Dalrazo.Filtros ;

namespace Dalrazo.Api.Abstracciones.B2B.CasosDeUso.Clientes;

/// <summary>
/// Only the signature is declared, so filtering, sorting and paging are left to the implementing
/// class, and so is the meaning of a null page or page size.
/// </summary>
public interface IClientesDameLista {
   /// <summary>
   /// p_filtros and p_orden bind to the Condicion and Ordenacion brought in by the Dalrazo.Filtros
   /// import. At this level the nested ResultadosCliente.Condicion is not in scope, so the two
   /// same-named types do not collide here. p_pagina and p_elementos are nullable, so a caller may
   /// omit either.
   /// </summary>
   Resultados Ejecuta(string p_empgrupo_cod, string p_emp_cod, Condicion p_filtros, Ordenacion p_orden
                     , int?   p_pagina     , int?         p_elementos);

   /// <summary>
   /// The primary constructor's parameters only seed the init properties below. An object
   /// initializer may still overwrite any property while the object is being created.
   /// </summary>
   public class Resultados ( Resultados.ResultadosCliente[] p_resultado
                           , int?                p_pagina_primera
                           , int?                p_pagina_anterior
                           , int?                p_pagina_siguiente
                           , int?                p_pagina_ultima ) {
      /// <summary>
      /// The array reference is stored as given, so a null or empty array is accepted. Because
      /// arrays are mutable, their elements can still be replaced after construction even though
      /// the property is init-only.
      /// </summary>
      public ResultadosCliente[] Resultado { get; init; } = p_resultado;

      /// <summary>
      /// All four page numbers share the type int?, so the compiler cannot catch two of them passed
      /// in the wrong order. For example, new Resultados(filas, 1, 2, 4, 9) stores 2 as
      /// Pagina_anterior and 4 as Pagina_siguiente, and swapping those two arguments would still
      /// compile.
      /// </summary>
      public int? Pagina_primera { get; init; } = p_pagina_primera;
      public int? Pagina_anterior { get; init; } = p_pagina_anterior;
      public int? Pagina_siguiente { get; init; } = p_pagina_siguiente;
      public int? Pagina_ultima { get; init; } = p_pagina_ultima;

      /// <summary>
      /// Enables var (filas, primera, anterior, siguiente, ultima) = resultados. The out order
      /// mirrors the constructor, so changing one without the other would silently swap page
      /// numbers for callers that deconstruct.
      /// </summary>
      public void Deconstruct ( out ResultadosCliente[] p_resultado
                              , out int?                p_pagina_primera
                              , out int?                p_pagina_anterior
                              , out int?                p_pagina_siguiente
                              , out int?                p_pagina_ultima ) {
         p_resultado       = Resultado;
         p_pagina_primera  = Pagina_primera;
         p_pagina_anterior = Pagina_anterior;
         p_pagina_siguiente= Pagina_siguiente;
         p_pagina_ultima   = Pagina_ultima;
      }
      
      /// <summary>
      /// One client row of 41 values. Unlike Resultados it uses an explicit constructor that
      /// assigns every property, so the non-nullable members are always set through it.
      /// </summary>
      public class ResultadosCliente { 
         /// <summary>
         /// Ggclipr_cod, the four strings after it and Rsoccondi are non-nullable, and every member
         /// between Nombre_registro and Rsoccondi may be null. Nullable annotations are checked
         /// only at compile time, so a null passed at runtime is stored as is.
         /// </summary>
         public int     Ggclipr_cod    { get; init; }
         public string  Ggclipr_nom    { get; init; }
         public string  Rsocial_cod    { get; init; }
         public string  Rsocial_nom    { get; init; }
         public string  Nombre_registro{ get; init; }
         public string? Ggestado_cod { get; init; }
         public string? Ggestado_des { get; init; }
         public string? Web { get; init; }
         public DateTime? F_ult_ope { get; init; }
         public string? Ggmenvio_cod { get; init; }
         public string? Ggmenvio_des { get; init; }
         public int? Gvagente_cod { get; init; }
         public string? Gvagente_nom { get; init; }
         public int? Ggclipr_fac { get; init; }
         public string? Ggclipr_fac_nom { get; init; }
         public string? Monedas_cod { get; init; }
         public string? Monedas_des { get; init; }
         public string? Monedas_tarif_cod { get; init; }
         public string? Monedas_tarif_des { get; init; }
         public string? Monedas_tarif_iso { get; init; }
         public string? Idiomas_cod { get; init; }
         public string? Idiomas_des { get; init; }
         public int? Central_cod { get; init; }
         public string? Central_des { get; init; }
         public string? Emp_master { get; init; }
         public string? Emp_master_des { get; init; }
         public string? Rsocdir_cod { get; init; }
         public string? Rsocdir_nom { get; init; }
         public string? Dir { get; init; }
         public string? Cod_postal { get; init; }
         public string? Poblac_cod { get; init; }
         public string? Poblac_nom { get; init; }
         public string? Provi_cod { get; init; }
         public string? Provi_nom { get; init; }
         public string? Paises_cod { get; init; }
         public string? Paises_nom { get; init; }
         public string? Telefonos { get; init; }
         public string? Email { get; init; }
         public string? Telefax { get; init; }
         /// <summary>
         /// Rsoccondi_def is an optional string kept alongside the structured Rsoccondi, and
         /// nothing here ties the two values together.
         /// </summary>
         public string? Rsoccondi_def{ get; init; }
         /// <summary>
         /// Inside ResultadosCliente the name Condicion resolves to the nested class declared
         /// below, not to the filter type used by Ejecuta. This property therefore holds the
         /// eight-value record with Descrip, Fpago_cod and the day fields.
         /// </summary>
         public Condicion Rsoccondi { get; init; }
         
         /// <summary>
         /// The 41 out parameters follow the constructor's order exactly. Many neighbouring values
         /// are string?, so a reordering would still compile and hand callers the wrong fields.
         /// </summary>
         public void Deconstruct ( out int     p_ggclipr_cod
                                 , out string  p_ggclipr_nom
                                 , out string  p_rsocial_cod
                                 , out string  p_rsocial_nom
                                 , out string  p_nombre_registro
                                 , out string? p_ggestado_cod
                                 , out string? p_ggestado_des
                                 , out string? p_web
                                 , out DateTime? p_f_ult_ope
                                 , out string? p_ggmenvio_cod
                                 , out string? p_ggmenvio_des
                                 , out int? p_gvagente_cod
                                 , out string? p_gvagente_nom
                                 , out int? p_ggclipr_fac
                                 , out string? p_ggclipr_fac_nom
                                 , out string? p_monedas_cod
                                 , out string? p_monedas_des
                                 , out string? p_monedas_tarif_cod
                                 , out string? p_monedas_tarif_des
                                 , out string? p_monedas_tarif_iso
                                 , out string? p_idiomas_cod
                                 , out string? p_idiomas_des
                                 , out int? p_central_cod
                                 , out string? p_central_des
                                 , out string? p_emp_master
                                 , out string? p_emp_master_des
                                 , out string? p_rsocdir_cod
                                 , out string? p_rsocdir_nom
                                 , out string? p_dir
                                 , out string? p_cod_postal
                                 , out string? p_poblac_cod
                                 , out string? p_poblac_nom
                                 , out string? p_provi_cod
                                 , out string? p_provi_nom
                                 , out string? p_paises_cod
                                 , out string? p_paises_nom
                                 , out string? p_telefonos
                                 , out string? p_email
                                 , out string? p_telefax
                                 , out string? p_rsoccondi_def
                                 , out Condicion p_rsoccondi )
         { p_ggclipr_cod        = Ggclipr_cod;
           p_ggclipr_nom        = Ggclipr_nom;
           p_rsocial_cod        = Rsocial_cod;
           p_rsocial_nom        = Rsocial_nom;
           p_nombre_registro    = Nombre_registro;
           p_ggestado_cod       = Ggestado_cod;
           p_ggestado_des       = Ggestado_des;
           p_web                = Web;
           p_f_ult_ope          = F_ult_ope;
           p_ggmenvio_cod       = Ggmenvio_cod;
           p_ggmenvio_des       = Ggmenvio_des;
           p_gvagente_cod       = Gvagente_cod;
           p_gvagente_nom       = Gvagente_nom;
           p_ggclipr_fac        = Ggclipr_fac;
           p_ggclipr_fac_nom    = Ggclipr_fac_nom;
           p_monedas_cod        = Monedas_cod;
           p_monedas_des        = Monedas_des;
           p_monedas_tarif_cod  = Monedas_tarif_cod;
           p_monedas_tarif_des  = Monedas_tarif_des;
           p_monedas_tarif_iso  = Monedas_tarif_iso;
           p_idiomas_cod        = Idiomas_cod;
           p_idiomas_des        = Idiomas_des;
           p_central_cod        = Central_cod;
           p_central_des        = Central_des;
           p_emp_master         = Emp_master;
           p_emp_master_des     = Emp_master_des;
           p_rsocdir_cod        = Rsocdir_cod;
           p_rsocdir_nom        = Rsocdir_nom;
           p_dir                = Dir;
           p_cod_postal         = Cod_postal;
           p_poblac_cod         = Poblac_cod;
           p_poblac_nom         = Poblac_nom;
           p_provi_cod          = Provi_cod;
           p_provi_nom          = Provi_nom;
           p_paises_cod         = Paises_cod;
           p_paises_nom         = Paises_nom;
           p_telefonos          = Telefonos;
           p_email              = Email;
           p_telefax            = Telefax;
           p_rsoccondi_def      = Rsoccondi_def;
           p_rsoccondi          = Rsoccondi;
         }
         /// <summary>
         /// Takes every value positionally and stores it unchanged. No argument is checked, trimmed
         /// or defaulted, so a null reaching a non-nullable parameter stays null.
         /// </summary>
         public ResultadosCliente ( int p_ggclipr_cod
                                  , string p_ggclipr_nom
                                  , string p_rsocial_cod
                                  , string p_rsocial_nom
                                  , string p_nombre_registro
                                  , string? p_ggestado_cod
                                  , string? p_ggestado_des
                                  , string? p_web
                                  , DateTime? p_f_ult_ope
                                  , string? p_ggmenvio_cod
                                  , string? p_ggmenvio_des
                                  , int? p_gvagente_cod
                                  , string? p_gvagente_nom
                                  , int? p_ggclipr_fac
                                  , string? p_ggclipr_fac_nom
                                  , string? p_monedas_cod
                                  , string? p_monedas_des
                                  , string? p_monedas_tarif_cod
                                  , string? p_monedas_tarif_des
                                  , string? p_monedas_tarif_iso
                                  , string? p_idiomas_cod
                                  , string? p_idiomas_des
                                  , int? p_central_cod
                                  , string? p_central_des
                                  , string? p_emp_master
                                  , string? p_emp_master_des
                                  , string? p_rsocdir_cod
                                  , string? p_rsocdir_nom
                                  , string? p_dir
                                  , string? p_cod_postal
                                  , string? p_poblac_cod
                                  , string? p_poblac_nom
                                  , string? p_provi_cod
                                  , string? p_provi_nom
                                  , string? p_paises_cod
                                  , string? p_paises_nom
                                  , string? p_telefonos
                                  , string? p_email
                                  , string? p_telefax
                                  , string? p_rsoccondi_def
                                  , Condicion p_rsoccondi ) {
            Ggclipr_cod        = p_ggclipr_cod        ;
            Ggclipr_nom        = p_ggclipr_nom        ;
            Rsocial_cod        = p_rsocial_cod        ;
            Rsocial_nom        = p_rsocial_nom        ;
            Nombre_registro    = p_nombre_registro    ;
            Ggestado_cod       = p_ggestado_cod       ;
            Ggestado_des       = p_ggestado_des       ;
            Web                = p_web                ;
            F_ult_ope          = p_f_ult_ope          ;
            Ggmenvio_cod       = p_ggmenvio_cod       ;
            Ggmenvio_des       = p_ggmenvio_des       ;
            Gvagente_cod       = p_gvagente_cod       ;
            Gvagente_nom       = p_gvagente_nom       ;
            Ggclipr_fac        = p_ggclipr_fac        ;
            Ggclipr_fac_nom    = p_ggclipr_fac_nom    ;
            Monedas_cod        = p_monedas_cod        ;
            Monedas_des        = p_monedas_des        ;
            Monedas_tarif_cod  = p_monedas_tarif_cod  ;
            Monedas_tarif_des  = p_monedas_tarif_des  ;
            Monedas_tarif_iso  = p_monedas_tarif_iso  ;
            Idiomas_cod        = p_idiomas_cod        ;
            Idiomas_des        = p_idiomas_des        ;
            Central_cod        = p_central_cod        ;
            Central_des        = p_central_des        ;
            Emp_master         = p_emp_master         ;
            Emp_master_des     = p_emp_master_des     ;
            Rsocdir_cod        = p_rsocdir_cod        ;
            Rsocdir_nom        = p_rsocdir_nom        ;
            Dir                = p_dir                ;
            Cod_postal         = p_cod_postal         ;
            Poblac_cod         = p_poblac_cod         ;
            Poblac_nom         = p_poblac_nom         ;
            Provi_cod          = p_provi_cod          ;
            Provi_nom          = p_provi_nom          ;
            Paises_cod         = p_paises_cod         ;
            Paises_nom         = p_paises_nom         ;
            Telefonos          = p_telefonos          ;
            Email              = p_email              ;
            Telefax            = p_telefax            ;
            Rsoccondi_def      = p_rsoccondi_def      ;
            Rsoccondi          = p_rsoccondi          ;
         }
         
         /// <summary>
         /// Nested record of eight values that holds a row's Rsoccondi. It follows the same pattern
         /// of an explicit constructor plus a matching Deconstruct.
         /// </summary>
         public class Condicion { 
            /// <summary>
            /// Descrip is the only non-nullable member, and the other seven may be null.
            /// </summary>
            public string Descrip { get; init; }
            public string? Fpago_cod { get; init; }
            public string? Fpago_des { get; init; }
            /// <summary>
            /// The four day fields are independent int? values. Nothing limits their range or
            /// order, so any combination, including all null, is stored as given.
            /// </summary>
            public int? Diapag1 { get; init; }
            public int? Diapag2 { get; init; }
            public int? Diapag3 { get; init; }
            public int? Diapag4 { get; init; }
            /// <summary>
            /// Fin_mes_sn is a free string, and no check restricts it to particular values.
            /// </summary>
            public string? Fin_mes_sn { get; init; }
            
            /// <summary>
            /// The out order matches the constructor below, so var (d, cod, des, d1, d2, d3, d4,
            /// fin) = condicion gives back the values in the order they were passed.
            /// </summary>
            public void Deconstruct ( out string p_descrip
                                    , out string? p_fpago_cod
                                    , out string? p_fpago_des
                                    , out int? p_diapag1
                                    , out int? p_diapag2
                                    , out int? p_diapag3
                                    , out int? p_diapag4
                                    , out string? p_fin_mes_sn )
            {  p_descrip = Descrip ;
               p_fpago_cod = Fpago_cod;
               p_fpago_des = Fpago_des;
               p_diapag1 = Diapag1;
               p_diapag2 = Diapag2;
               p_diapag3 = Diapag3;
               p_diapag4 = Diapag4;
               p_fin_mes_sn = Fin_mes_sn;
            }

            /// <summary>
            /// Stores the eight arguments unchanged. Its four consecutive int? parameters mean
            /// swapped day values compile without any warning.
            /// </summary>
            public Condicion ( string p_descrip
                             , string? p_fpago_cod
                             , string? p_fpago_des
                             , int? p_diapag1
                             , int? p_diapag2
                             , int? p_diapag3
                             , int? p_diapag4
                             , string? p_fin_mes_sn ) { 
               Descrip = p_descrip;
               Fpago_cod = p_fpago_cod;
               Fpago_des = p_fpago_des;
               Diapag1 = p_diapag1;
               Diapag2 = p_diapag2;
               Diapag3 = p_diapag3;
               Diapag4 = p_diapag4;
               Fin_mes_sn = p_fin_mes_sn;
            }
         }
      }
      
   }
}
