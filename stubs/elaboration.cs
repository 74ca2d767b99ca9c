// Stand-in for the Ada runtime: packages that only the binder (ada_multidendrograms_pkg.adainit)
// touches. Each has just its elaboration counter and elaboration procedures, which do nothing.

namespace ada.characters { public static class latin_1_pkg { public static short ada__characters__latin_1_E; public static void _elabs() { } } }
namespace ada { public static class characters_pkg { public static short ada__characters_E; public static void _elabs() { } } }
namespace ada { public static class containers_pkg { public static short ada__containers_E; public static void _elabs() { } } }
namespace ada { public static class finalization_pkg { public static short ada__finalization_E; public static void _elabs() { } public static void _elabb() { } } }
namespace ada.numerics { public static class aux_pkg { public static short ada__numerics__aux_E; public static void _elabs() { } } }
namespace ada { public static class numerics_pkg { public static short ada__numerics_E; public static void _elabs() { } } }
namespace ada { public static class streams_pkg { public static short ada__streams_E; public static void _elabs() { } } }
namespace ada.strings.maps { public static class constants_pkg { public static short ada__strings__maps__constants_E; public static void _elabs() { } } }
namespace ada.strings { public static class search_pkg { public static short ada__strings__search_E; public static void _elabs() { } public static void _elabb() { } } }
namespace ada.text_io { public static class float_aux_pkg { public static short ada__text_io__float_aux_E; public static void _elabs() { } public static void _elabb() { } } }
namespace ada.text_io { public static class generic_aux_pkg { public static short ada__text_io__generic_aux_E; public static void _elabs() { } public static void _elabb() { } } }
namespace ada.text_io { public static class integer_aux_pkg { public static short ada__text_io__integer_aux_E; public static void _elabs() { } public static void _elabb() { } } }
namespace ada { public static class text_io_pkg { public static short ada__text_io_E; public static void _elabs() { } public static void _elabb() { } } }
public static class ada_pkg { public static short ada_E; public static void _elabs() { } }
namespace interfaces { public static class c_pkg { public static short interfaces__c_E; public static void _elabs() { } public static void _elabb() { } } }
namespace interfaces { public static class c_streams_pkg { public static short interfaces__c_streams_E; public static void _elabs() { } public static void _elabb() { } } }
public static class interfaces_pkg { public static short interfaces_E; public static void _elabs() { } }
namespace system { public static class case_util_pkg { public static short system__case_util_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class concat_2_pkg { public static short system__concat_2_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class concat_3_pkg { public static short system__concat_3_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class crtl_pkg { public static short system__crtl_E; public static void _elabs() { } } }
namespace system { public static class fat_llf_pkg { public static short system__fat_llf_E; public static void _elabs() { } } }
namespace system { public static class file_control_block_pkg { public static short system__file_control_block_E; public static void _elabs() { } } }
namespace system { public static class float_control_pkg { public static short system__float_control_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class generic_array_operations_pkg { public static short system__generic_array_operations_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class htable_pkg { public static short system__htable_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_biu_pkg { public static short system__img_biu_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_enum_new_pkg { public static short system__img_enum_new_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_int_pkg { public static short system__img_int_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_llb_pkg { public static short system__img_llb_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_lli_pkg { public static short system__img_lli_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_llu_pkg { public static short system__img_llu_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_llw_pkg { public static short system__img_llw_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_real_pkg { public static short system__img_real_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_uns_pkg { public static short system__img_uns_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class img_wiu_pkg { public static short system__img_wiu_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class memory_pkg { public static short system__memory_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class os_primitives_pkg { public static short system__os_primitives_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class parameters_pkg { public static short system__parameters_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class powten_table_pkg { public static short system__powten_table_E; public static void _elabs() { } } }
namespace system { public static class random_seed_pkg { public static short system__random_seed_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class secondary_stack_pkg { public static short system__secondary_stack_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class stack_checking_pkg { public static short system__stack_checking_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class storage_elements_pkg { public static short system__storage_elements_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class stream_attributes_pkg { public static short system__stream_attributes_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class string_hash_pkg { public static short system__string_hash_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class unsigned_types_pkg { public static short system__unsigned_types_E; public static void _elabs() { } } }
namespace system { public static class val_int_pkg { public static short system__val_int_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class val_lli_pkg { public static short system__val_lli_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class val_llu_pkg { public static short system__val_llu_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class val_real_pkg { public static short system__val_real_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class val_uns_pkg { public static short system__val_uns_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class val_util_pkg { public static short system__val_util_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class wch_cnv_pkg { public static short system__wch_cnv_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class wch_con_pkg { public static short system__wch_con_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class wch_jis_pkg { public static short system__wch_jis_E; public static void _elabs() { } public static void _elabb() { } } }
namespace system { public static class wch_stw_pkg { public static short system__wch_stw_E; public static void _elabs() { } public static void _elabb() { } } }
