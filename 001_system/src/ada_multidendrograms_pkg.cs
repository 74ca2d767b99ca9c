/*
 * Starts and stops the Ada run-time units and the program's own units in one fixed order. _elabb
 * readies this class: it gives its two byte-array fields new empty arrays and clears
 * is_elaborated. adainit then writes run-time settings into GNAT_libc and installs
 * finalize_library as the soft-links finalize-library hook. It then walks each listed unit,
 * running the unit's spec step (_elabs) and body step (_elabb) only while that unit's counter is
 * still zero, and raising the counter afterwards. adafinal clears the guard and passes shutdown on
 * to system.standard_library_pkg, while _elabs only fills this class's uint fields with fixed
 * constants.
 */
using System;
/// <summary>
/// Serialization in .NET covers instance fields only, and every field of this class is static, so
/// an instance of it carries no state of its own.
/// </summary>
[System.Serializable]
public  sealed  class  ada_multidendrograms_pkg 
{
   /// <summary>
   /// Starts at 0, the value adainit treats as "not yet elaborated" in every unit counter it tests.
   /// </summary>
   public static short ada_multidendrograms_E= 0;
   /// <summary>
   /// Each uint field below is named after one unit, with a B or S ending that parallels the %b and
   /// %s markers in adainit. Each stays 0 until _elabs stores its fixed constant, and the constants
   /// are used exactly as written.
   /// </summary>
   public static uint multidendrogramsB;
   public static uint multidendrogramsS;
   public static uint system__standard_libraryB;
   public static uint system__standard_libraryS;
   public static uint adaS;
   public static uint ada__exceptionsB;
   public static uint ada__exceptionsS;
   public static uint systemS;
   public static uint system__concat_2B;
   public static uint system__concat_2S;
   public static uint system__concat_3B;
   public static uint system__concat_3S;
   public static uint system__secondary_stackB;
   public static uint system__secondary_stackS;
   public static uint system__soft_linksB;
   public static uint system__soft_linksS;
   public static uint system__parametersB;
   public static uint system__parametersS;
   public static uint system__stack_checkingB;
   public static uint system__stack_checkingS;
   public static uint system__storage_elementsB;
   public static uint system__storage_elementsS;
   public static uint ada__text_ioB;
   public static uint ada__text_ioS;
   public static uint ada__streamsS;
   public static uint ada__tagsB;
   public static uint ada__tagsS;
   public static uint system__wch_conB;
   public static uint system__wch_conS;
   public static uint system__wch_stwB;
   public static uint system__wch_stwS;
   public static uint system__wch_cnvB;
   public static uint system__wch_cnvS;
   public static uint interfacesS;
   public static uint system__wch_jisB;
   public static uint system__wch_jisS;
   public static uint system__htableB;
   public static uint system__htableS;
   public static uint system__string_hashB;
   public static uint system__string_hashS;
   public static uint interfaces__c_streamsB;
   public static uint interfaces__c_streamsS;
   public static uint system__crtlS;
   public static uint system__file_ioB;
   public static uint system__file_ioS;
   public static uint ada__finalizationB;
   public static uint ada__finalizationS;
   public static uint system__finalization_rootB;
   public static uint system__finalization_rootS;
   public static uint ada__io_exceptionsS;
   public static uint interfaces__cB;
   public static uint interfaces__cS;
   public static uint system__case_utilB;
   public static uint system__case_utilS;
   public static uint system__file_control_blockS;
   public static uint system__unsigned_typesS;
   public static uint dendrogramsB;
   public static uint dendrogramsS;
   public static uint utilsB;
   public static uint utilsS;
   public static uint ada__charactersS;
   public static uint ada__characters__handlingB;
   public static uint ada__characters__handlingS;
   public static uint ada__characters__latin_1S;
   public static uint ada__stringsS;
   public static uint ada__strings__mapsB;
   public static uint ada__strings__mapsS;
   public static uint ada__strings__maps__constantsS;
   public static uint ada__numericsS;
   public static uint ada__numerics__elementary_functionsB;
   public static uint ada__numerics__elementary_functionsS;
   public static uint ada__numerics__auxS;
   public static uint system__exn_llfB;
   public static uint system__exn_llfS;
   public static uint system__fat_fltS;
   public static uint ada__numerics__long_elementary_functionsB;
   public static uint ada__numerics__long_elementary_functionsS;
   public static uint system__fat_lfltS;
   public static uint ada__strings__fixedB;
   public static uint ada__strings__fixedS;
   public static uint ada__strings__searchB;
   public static uint ada__strings__searchS;
   public static uint ada__calendarB;
   public static uint ada__calendarS;
   public static uint system__os_primitivesB;
   public static uint system__os_primitivesS;
   public static uint ada__float_text_ioB;
   public static uint ada__float_text_ioS;
   public static uint ada__text_io__float_auxB;
   public static uint ada__text_io__float_auxS;
   public static uint ada__text_io__generic_auxB;
   public static uint ada__text_io__generic_auxS;
   public static uint system__img_realB;
   public static uint system__img_realS;
   public static uint system__fat_llfS;
   public static uint system__float_controlB;
   public static uint system__float_controlS;
   public static uint system__img_lluB;
   public static uint system__img_lluS;
   public static uint system__img_unsB;
   public static uint system__img_unsS;
   public static uint system__powten_tableS;
   public static uint system__val_realB;
   public static uint system__val_realS;
   public static uint system__val_utilB;
   public static uint system__val_utilS;
   public static uint ada__integer_text_ioB;
   public static uint ada__integer_text_ioS;
   public static uint ada__text_io__integer_auxB;
   public static uint ada__text_io__integer_auxS;
   public static uint system__img_biuB;
   public static uint system__img_biuS;
   public static uint system__img_intB;
   public static uint system__img_intS;
   public static uint system__img_llbB;
   public static uint system__img_llbS;
   public static uint system__img_lliB;
   public static uint system__img_lliS;
   public static uint system__img_llwB;
   public static uint system__img_llwS;
   public static uint system__img_wiuB;
   public static uint system__img_wiuS;
   public static uint system__val_intB;
   public static uint system__val_intS;
   public static uint system__val_unsB;
   public static uint system__val_unsS;
   public static uint system__val_lliB;
   public static uint system__val_lliS;
   public static uint system__val_lluB;
   public static uint system__val_lluS;
   public static uint ada__long_float_text_ioB;
   public static uint ada__long_float_text_ioS;
   public static uint ada__long_long_integer_text_ioB;
   public static uint ada__long_long_integer_text_ioS;
   public static uint ada__strings__unboundedB;
   public static uint ada__strings__unboundedS;
   public static uint system__stream_attributesB;
   public static uint system__stream_attributesS;
   public static uint arrays_doubleB;
   public static uint arrays_doubleS;
   public static uint ada__containersS;
   public static uint system__generic_array_operationsB;
   public static uint system__generic_array_operationsS;
   public static uint arrays_floatB;
   public static uint arrays_floatS;
   public static uint utils_genericsB;
   public static uint utils_genericsS;
   public static uint dendrograms_nodesB;
   public static uint dendrograms_nodesS;
   public static uint linked_listsB;
   public static uint linked_listsS;
   public static uint stacksB;
   public static uint stacksS;
   public static uint queuesB;
   public static uint queuesS;
   public static uint treesB;
   public static uint treesS;
   public static uint dendrograms__algorithmsB;
   public static uint dendrograms__algorithmsS;
   public static uint finite_disjoint_listsB;
   public static uint finite_disjoint_listsS;
   public static uint finite_disjoint_lists__algorithmsB;
   public static uint finite_disjoint_lists__algorithmsS;
   public static uint arrays_utils_integerB;
   public static uint arrays_utils_integerS;
   public static uint arrays_utilsB;
   public static uint arrays_utilsS;
   public static uint system__img_enum_newB;
   public static uint system__img_enum_newS;
   public static uint statistics_doubleB;
   public static uint statistics_doubleS;
   public static uint ada__numerics__float_randomB;
   public static uint ada__numerics__float_randomS;
   public static uint system__random_numbersB;
   public static uint system__random_numbersS;
   public static uint system__random_seedB;
   public static uint system__random_seedS;
   public static uint minheapsB;
   public static uint minheapsS;
   public static uint queues_integerB;
   public static uint queues_integerS;
   public static uint random_numbersB;
   public static uint random_numbersS;
   public static uint statisticsB;
   public static uint statisticsS;
   public static uint system__memoryB;
   public static uint system__memoryS;
   /// <summary>
   /// Set by _elabb to a fresh empty array. adainit publishes this same reference as the
   /// priority-specific dispatching table and stores a count of 0 beside it, so table length and
   /// count agree. _elabb is therefore expected to run before adainit, or the reference passed on
   /// is whatever the field holds at that moment.
   /// </summary>
   public static byte[] local_priority_specific_dispatching;
   /// <summary>
   /// Same arrangement as the dispatching array: _elabb makes it empty, and adainit hands the
   /// reference to the runtime together with an interrupt-state count of 0.
   /// </summary>
   public static byte[] local_interrupt_states;
   /// <summary>
   /// Guard shared by adainit and adafinal. adainit returns at once while it is true and sets it
   /// before doing any work; adafinal returns while it is false and clears it. _elabb also clears
   /// it, which lets a later adainit proceed.
   /// </summary>
   public static bool is_elaborated= false;

   /// <summary>
   /// Plain stores of fixed unsigned constants, one per field, with no reads and no branches.
   /// Calling it again rewrites the same values, and the order of the stores has no effect on the
   /// result.
   /// </summary>
   public static void _elabs()
   {
      // The B and S fields of one unit are stored next to each other; every value is a literal,
      // nothing is computed.
      multidendrogramsB= 4211464107U;
      multidendrogramsS= 1062694649U;
      system__standard_libraryB= 2604082276U;
      system__standard_libraryS= 406784105U;
      adaS= 1073516056U;
      ada__exceptionsB= 355678017U;
      ada__exceptionsS= 272501723U;
      systemS= 2030245523U;
      system__concat_2B= 4253280371U;
      system__concat_2S= 2074329411U;
      system__concat_3B= 728805705U;
      system__concat_3S= 1920158262U;
      system__secondary_stackB= 2877423234U;
      system__secondary_stackS= 318758509U;
      system__soft_linksB= 2128252334U;
      system__soft_linksS= 1508298019U;
      system__parametersB= 4272996746U;
      system__parametersS= 1233418097U;
      system__stack_checkingB= 1099136286U;
      system__stack_checkingS= 4156325243U;
      system__storage_elementsB= 2686330212U;
      system__storage_elementsS= 1421892759U;
      ada__text_ioB= 3850201225U;
      ada__text_ioS= 4174841545U;
      ada__streamsS= 671299409U;
      ada__tagsB= 1293944143U;
      ada__tagsS= 2167202520U;
      system__wch_conB= 2352194839U;
      system__wch_conS= 1652438081U;
      system__wch_stwB= 2535581760U;
      system__wch_stwS= 1332680768U;
      system__wch_cnvB= 2603189325U;
      system__wch_cnvS= 1841925810U;
      interfacesS= 1772990905U;
      system__wch_jisB= 3974561206U;
      system__wch_jisS= 3988363155U;
      system__htableB= 3274923005U;
      system__htableS= 4257326457U;
      system__string_hashB= 144661712U;
      system__string_hashS= 1604308487U;
      interfaces__c_streamsB= 2275503383U;
      interfaces__c_streamsS= 3138392771U;
      system__crtlS= 1703236326U;
      system__file_ioB= 3163117273U;
      system__file_ioS= 3321100949U;
      ada__finalizationB= 3081447260U;
      ada__finalizationS= 1974189783U;
      system__finalization_rootB= 4192052421U;
      system__finalization_rootS= 1297221207U;
      ada__io_exceptionsS= 2998483953U;
      interfaces__cB= 1990075878U;
      interfaces__cS= 218874304U;
      system__case_utilB= 3506833032U;
      system__case_utilS= 1560969028U;
      system__file_control_blockS= 3150137668U;
      system__unsigned_typesS= 671450172U;
      dendrogramsB= 412822895U;
      dendrogramsS= 460753222U;
      utilsB= 4146905052U;
      utilsS= 1798110276U;
      ada__charactersS= 314722883U;
      ada__characters__handlingB= 2405662200U;
      ada__characters__handlingS= 994009428U;
      ada__characters__latin_1S= 1266399594U;
      ada__stringsS= 2941315471U;
      ada__strings__mapsB= 3807020630U;
      ada__strings__mapsS= 508718060U;
      ada__strings__maps__constantsS= 2465226515U;
      ada__numericsS= 2225949250U;
      ada__numerics__elementary_functionsB= 65551644U;
      ada__numerics__elementary_functionsS= 1203758575U;
      ada__numerics__auxS= 215982884U;
      system__exn_llfB= 199342486U;
      system__exn_llfS= 4169599100U;
      system__fat_fltS= 4208619332U;
      ada__numerics__long_elementary_functionsB= 1981813053U;
      ada__numerics__long_elementary_functionsS= 846711246U;
      system__fat_lfltS= 3706218057U;
      ada__strings__fixedB= 3846704862U;
      ada__strings__fixedS= 2825593523U;
      ada__strings__searchB= 3864538521U;
      ada__strings__searchS= 3249243751U;
      ada__calendarB= 2247651061U;
      ada__calendarS= 3668442018U;
      system__os_primitivesB= 333340802U;
      system__os_primitivesS= 2382759775U;
      ada__float_text_ioB= 3783935904U;
      ada__float_text_ioS= 3860544620U;
      ada__text_io__float_auxB= 3589895583U;
      ada__text_io__float_auxS= 4166306549U;
      ada__text_io__generic_auxB= 3772394248U;
      ada__text_io__generic_auxS= 2797807571U;
      system__img_realB= 1457999642U;
      system__img_realS= 3198895985U;
      system__fat_llfS= 2788739235U;
      system__float_controlB= 455632427U;
      system__float_controlS= 2583647663U;
      system__img_lluB= 1034337882U;
      system__img_lluS= 1640793343U;
      system__img_unsB= 581632930U;
      system__img_unsS= 3086072011U;
      system__powten_tableS= 695431396U;
      system__val_realB= 2415358293U;
      system__val_realS= 2267701634U;
      system__val_utilB= 666239154U;
      system__val_utilS= 3584270445U;
      ada__integer_text_ioB= 4132145572U;
      ada__integer_text_ioS= 4057657960U;
      ada__text_io__integer_auxB= 4143827484U;
      ada__text_io__integer_auxS= 3111730480U;
      system__img_biuB= 3565899499U;
      system__img_biuS= 3995536497U;
      system__img_intB= 1459824072U;
      system__img_intS= 2077816401U;
      system__img_llbB= 730219808U;
      system__img_llbS= 2950700175U;
      system__img_lliB= 2541187898U;
      system__img_lliS= 1749828418U;
      system__img_llwB= 3268820667U;
      system__img_llwS= 109854489U;
      system__img_wiuB= 2396336535U;
      system__img_wiuS= 2154204131U;
      system__val_intB= 4176710679U;
      system__val_intS= 832978092U;
      system__val_unsB= 1114026664U;
      system__val_unsS= 950888711U;
      system__val_lliB= 3901929614U;
      system__val_lliS= 3811045427U;
      system__val_lluB= 505795569U;
      system__val_lluS= 1391973198U;
      ada__long_float_text_ioB= 1231660143U;
      ada__long_float_text_ioS= 1324933027U;
      ada__long_long_integer_text_ioB= 2599220523U;
      ada__long_long_integer_text_ioS= 2642251495U;
      ada__strings__unboundedB= 242329275U;
      ada__strings__unboundedS= 4016248078U;
      system__stream_attributesB= 3427468949U;
      system__stream_attributesS= 3894923928U;
      arrays_doubleB= 1337319059U;
      arrays_doubleS= 3375166146U;
      ada__containersS= 1578725009U;
      system__generic_array_operationsB= 1595730530U;
      system__generic_array_operationsS= 4214718422U;
      arrays_floatB= 2079244528U;
      arrays_floatS= 4252495009U;
      utils_genericsB= 1865398721U;
      utils_genericsS= 2434353795U;
      dendrograms_nodesB= 4229092061U;
      dendrograms_nodesS= 3891169103U;
      linked_listsB= 2884927563U;
      linked_listsS= 2519106277U;
      stacksB= 1645604326U;
      stacksS= 1864712071U;
      queuesB= 1295281615U;
      queuesS= 149110447U;
      treesB= 783705487U;
      treesS= 3947395486U;
      dendrograms__algorithmsB= 2705788692U;
      dendrograms__algorithmsS= 7027181U;
      finite_disjoint_listsB= 2147227060U;
      finite_disjoint_listsS= 132566075U;
      finite_disjoint_lists__algorithmsB= 1159065131U;
      finite_disjoint_lists__algorithmsS= 3435887414U;
      arrays_utils_integerB= 3328921815U;
      arrays_utils_integerS= 3177456447U;
      arrays_utilsB= 2039245715U;
      arrays_utilsS= 2064610280U;
      system__img_enum_newB= 3494063245U;
      system__img_enum_newS= 407834707U;
      statistics_doubleB= 2579636502U;
      statistics_doubleS= 2764222032U;
      ada__numerics__float_randomB= 2891820861U;
      ada__numerics__float_randomS= 2888299867U;
      system__random_numbersB= 4217853505U;
      system__random_numbersS= 1310562336U;
      system__random_seedB= 1074750193U;
      system__random_seedS= 285989913U;
      minheapsB= 550675655U;
      minheapsS= 1061932769U;
      queues_integerB= 4281160579U;
      queues_integerS= 4157500716U;
      random_numbersB= 392105765U;
      random_numbersS= 1465722705U;
      statisticsB= 2469943595U;
      statisticsS= 991023463U;
      system__memoryB= 819413685U;
      system__memoryS= 2762891799U;
   }

   /// <summary>
   /// Runs all run-time and program unit initialization once. For each unit it checks whether the
   /// counter is 0 and, if so, calls the spec step; later, if the counter is still 0, it calls the
   /// body step; only then does it raise the counter. A unit with only a spec step is raised right
   /// after it. Example: ada.characters.handling gets its spec step early, its counter stays 0 past
   /// dozens of other units, the body check near the end still sees 0 and runs, and the counter
   /// becomes 1.
   /// </summary>
   public static void adainit()
   {
      // Second and later calls stop here, so no unit is initialized twice through this entry point
      // while the flag stays set.
      if (is_elaborated)
      {
         return;
      }
      // Set before any unit runs rather than at the end. A call to adainit that arrives while the
      // list below is being worked through therefore returns at once instead of starting over.
      is_elaborated= true;
      // The global settings are all written before any unit elaborates, so a unit that consults
      // them during its own spec or body step already sees these values. The numbers are passed
      // through as written.
      mdrun.adalib.GNAT_libc.__gl_main_priority= - 1;
      mdrun.adalib.GNAT_libc.__gl_time_slice_val= - 1;
      mdrun.adalib.GNAT_libc.__gl_wc_encoding= 98;
      mdrun.adalib.GNAT_libc.__gl_locking_policy= 32;
      mdrun.adalib.GNAT_libc.__gl_queuing_policy= 32;
      mdrun.adalib.GNAT_libc.__gl_task_dispatching_policy= 32;
      // Hands over the reference that _elabb set up. The count stored next is 0, matching that
      // array's empty length.
      mdrun.adalib.GNAT_libc.__gl_priority_specific_dispatching= local_priority_specific_dispatching;
      mdrun.adalib.GNAT_libc.__gl_num_specific_dispatching= 0;
      mdrun.adalib.GNAT_libc.__gl_main_cpu= - 1;
      // Interrupt-state table and its count, 0, are published together in the same way as the
      // dispatching table above.
      mdrun.adalib.GNAT_libc.__gl_interrupt_states= local_interrupt_states;
      mdrun.adalib.GNAT_libc.__gl_num_interrupt_states= 0;
      mdrun.adalib.GNAT_libc.__gl_unreserve_all_interrupts= 0;
      mdrun.adalib.GNAT_libc.__gl_detect_blocking= 0;
      mdrun.adalib.GNAT_libc.__gl_default_stack_size= - 1;
      mdrun.adalib.GNAT_libc.__gl_leap_seconds_support= 0;
      /*system.soft_links%s*/
      system.soft_links_pkg.__gnat_finalize_library_objects = new system.soft_links.no_param_proc( finalize_library);
      /* ada%s */
      if (ada_pkg.ada_E== 0)
      {
         // Before this first unit, finalize_library has already been installed as the soft-links
         // finalize-library hook. That happens ahead of system.soft_links' own spec step further
         // down. Units that have only a spec step, like this one, are raised right after it.
         ada_pkg._elabs();
      }
      // Raised unconditionally, even when the guard skipped _elabs, so the counter records each
      // pass through here. On a first run it goes from 0 to 1.
      ada_pkg.ada_E++;
      /* ada.characters%s */
      if (ada.characters_pkg.ada__characters_E== 0)
      {
         ada.characters_pkg._elabs();
      }
      ada.characters_pkg.ada__characters_E++;
      /* ada.characters.handling%s */
      if (ada.characters.handling_pkg.ada__characters__handling_E== 0)
      {
         // Spec step only, and the counter is left at 0 on purpose. The body step for
         // ada.characters.handling comes much later and tests this same counter; raising it now
         // would make that later check skip the body.
         ada.characters.handling_pkg._elabs();
      }
      /* ada.characters.latin_1%s */
      if (ada.characters.latin_1_pkg.ada__characters__latin_1_E== 0)
      {
         ada.characters.latin_1_pkg._elabs();
      }
      // ada.characters.latin_1 has a spec step only, so it is raised straight away, as are
      // ada.containers, ada.numerics and ada.numerics.aux after it.
      ada.characters.latin_1_pkg.ada__characters__latin_1_E++;
      /* ada.containers%s */
      if (ada.containers_pkg.ada__containers_E== 0)
      {
         ada.containers_pkg._elabs();
      }
      ada.containers_pkg.ada__containers_E++;
      /* ada.numerics%s */
      if (ada.numerics_pkg.ada__numerics_E== 0)
      {
         ada.numerics_pkg._elabs();
      }
      ada.numerics_pkg.ada__numerics_E++;
      /* ada.numerics.aux%s */
      if (ada.numerics.aux_pkg.ada__numerics__aux_E== 0)
      {
         ada.numerics.aux_pkg._elabs();
      }
      ada.numerics.aux_pkg.ada__numerics__aux_E++;
      /* ada.strings%s */
      if (ada.strings_pkg.ada__strings_E== 0)
      {
         ada.strings_pkg._elabs();
      }
      ada.strings_pkg.ada__strings_E++;
      /* ada.strings.maps%s */
      if (ada.strings.maps_pkg.ada__strings__maps_E== 0)
      {
         // ada.strings.maps and ada.strings.fixed both get only their spec steps here. Their body
         // steps run near the end of the run-time part, after ada.exceptions, ada.tags and
         // interfaces.c are complete.
         ada.strings.maps_pkg._elabs();
      }
      /* ada.strings.fixed%s */
      if (ada.strings.fixed_pkg.ada__strings__fixed_E== 0)
      {
         ada.strings.fixed_pkg._elabs();
      }
      /* ada.strings.maps.constants%s */
      if (ada.strings.maps.constants_pkg.ada__strings__maps__constants_E== 0)
      {
         ada.strings.maps.constants_pkg._elabs();
      }
      // ada.strings.maps.constants is spec-only and raised at once, even though the maps body it
      // sits beside has not run yet.
      ada.strings.maps.constants_pkg.ada__strings__maps__constants_E++;
      /* ada.strings.search%s */
      if (ada.strings.search_pkg.ada__strings__search_E== 0)
      {
         // Spec step for ada.strings.search. The spec steps of interfaces, system and
         // ada.exceptions run before its body step below.
         ada.strings.search_pkg._elabs();
      }
      /* interfaces%s */
      if (interfaces_pkg.interfaces_E== 0)
      {
         interfaces_pkg._elabs();
      }
      interfaces_pkg.interfaces_E++;
      /* system%s */
      if (system_pkg.system_E== 0)
      {
         system_pkg._elabs();
      }
      system_pkg.system_E++;
      /* ada.exceptions%s */
      if (ada.exceptions_pkg.ada__exceptions_E== 0)
      {
         // ada.exceptions gets only its spec step here. Its counter stays 0 until the body step
         // that follows ada.tags' body, so every unit in between elaborates while the exception
         // unit's body has not yet run.
         ada.exceptions_pkg._elabs();
      }
      /* ada.strings.search%b */
      if (ada.strings.search_pkg.ada__strings__search_E== 0)
      {
         // Tests the same counter, still 0 from the spec step above, so on a first run this check
         // passes and the body is elaborated. Only then does the counter become 1.
         ada.strings.search_pkg._elabb();
      }
      ada.strings.search_pkg.ada__strings__search_E++;
      /* system.case_util%s */
      if (system.case_util_pkg.system__case_util_E== 0)
      {
         // When a unit's spec and body steps sit next to each other, as with system.case_util, the
         // full pattern appears in one place: spec, body, then one increment. exn_llf,
         // float_control and generic_array_operations follow the same shape.
         system.case_util_pkg._elabs();
      }
      /* system.case_util%b */
      if (system.case_util_pkg.system__case_util_E== 0)
      {
         system.case_util_pkg._elabb();
      }
      system.case_util_pkg.system__case_util_E++;
      /* system.exn_llf%s */
      if (system.exn_llf_pkg.system__exn_llf_E== 0)
      {
         system.exn_llf_pkg._elabs();
      }
      /* system.exn_llf%b */
      if (system.exn_llf_pkg.system__exn_llf_E== 0)
      {
         system.exn_llf_pkg._elabb();
      }
      system.exn_llf_pkg.system__exn_llf_E++;
      /* system.float_control%s */
      if (system.float_control_pkg.system__float_control_E== 0)
      {
         system.float_control_pkg._elabs();
      }
      /* system.float_control%b */
      if (system.float_control_pkg.system__float_control_E== 0)
      {
         system.float_control_pkg._elabb();
      }
      system.float_control_pkg.system__float_control_E++;
      /* system.generic_array_operations%s */
      if (system.generic_array_operations_pkg.system__generic_array_operations_E== 0)
      {
         system.generic_array_operations_pkg._elabs();
      }
      /* system.generic_array_operations%b */
      if (system.generic_array_operations_pkg.system__generic_array_operations_E== 0)
      {
         system.generic_array_operations_pkg._elabb();
      }
      system.generic_array_operations_pkg.system__generic_array_operations_E++;
      /* system.htable%s */
      if (system.htable_pkg.system__htable_E== 0)
      {
         // system.htable gets its spec step now. Its body step waits until system.string_hash has
         // completed both of its steps, further down.
         system.htable_pkg._elabs();
      }
      /* ada.tags%s */
      if (ada.tags_pkg.ada__tags_E== 0)
      {
         // ada.tags spec step; its body step runs only after interfaces.c's body, near the end of
         // the run-time units.
         ada.tags_pkg._elabs();
      }
      /* system.img_enum_new%s */
      if (system.img_enum_new_pkg.system__img_enum_new_E== 0)
      {
         system.img_enum_new_pkg._elabs();
      }
      /* system.img_enum_new%b */
      if (system.img_enum_new_pkg.system__img_enum_new_E== 0)
      {
         system.img_enum_new_pkg._elabb();
      }
      system.img_enum_new_pkg.system__img_enum_new_E++;
      /* system.img_int%s */
      if (system.img_int_pkg.system__img_int_E== 0)
      {
         // The integer image units img_int and img_lli are completed one after the other, each
         // with spec, body and increment.
         system.img_int_pkg._elabs();
      }
      /* system.img_int%b */
      if (system.img_int_pkg.system__img_int_E== 0)
      {
         system.img_int_pkg._elabb();
      }
      system.img_int_pkg.system__img_int_E++;
      /* system.img_lli%s */
      if (system.img_lli_pkg.system__img_lli_E== 0)
      {
         system.img_lli_pkg._elabs();
      }
      /* system.img_lli%b */
      if (system.img_lli_pkg.system__img_lli_E== 0)
      {
         system.img_lli_pkg._elabb();
      }
      system.img_lli_pkg.system__img_lli_E++;
      /* system.img_real%s */
      if (system.img_real_pkg.system__img_real_E== 0)
      {
         // system.img_real gets its spec step here. Its body step waits until img_biu, img_llb,
         // img_llu, img_llw and img_uns are each complete.
         system.img_real_pkg._elabs();
      }
      /* system.os_primitives%s */
      if (system.os_primitives_pkg.system__os_primitives_E== 0)
      {
         // system.os_primitives is completed in place, before system.parameters and well before
         // ada.calendar further down.
         system.os_primitives_pkg._elabs();
      }
      /* system.os_primitives%b */
      if (system.os_primitives_pkg.system__os_primitives_E== 0)
      {
         system.os_primitives_pkg._elabb();
      }
      system.os_primitives_pkg.system__os_primitives_E++;
      /* system.parameters%s */
      if (system.parameters_pkg.system__parameters_E== 0)
      {
         system.parameters_pkg._elabs();
      }
      /* system.parameters%b */
      if (system.parameters_pkg.system__parameters_E== 0)
      {
         system.parameters_pkg._elabb();
      }
      system.parameters_pkg.system__parameters_E++;
      /* interfaces.c%s */
      if (interfaces.c_pkg.interfaces__c_E== 0)
      {
         // interfaces.c spec step. Its body step comes only after system.soft_links' body, so the
         // counter stays 0 across that whole stretch.
         interfaces.c_pkg._elabs();
      }
      /* system.crtl%s */
      if (system.crtl_pkg.system__crtl_E== 0)
      {
         // system.crtl is spec-only and raised at once, ahead of interfaces.c_streams, which
         // follows with both of its steps.
         system.crtl_pkg._elabs();
      }
      system.crtl_pkg.system__crtl_E++;
      /* interfaces.c_streams%s */
      if (interfaces.c_streams_pkg.interfaces__c_streams_E== 0)
      {
         interfaces.c_streams_pkg._elabs();
      }
      /* interfaces.c_streams%b */
      if (interfaces.c_streams_pkg.interfaces__c_streams_E== 0)
      {
         interfaces.c_streams_pkg._elabb();
      }
      interfaces.c_streams_pkg.interfaces__c_streams_E++;
      /* system.powten_table%s */
      if (system.powten_table_pkg.system__powten_table_E== 0)
      {
         // system.powten_table is spec-only and raised immediately after its spec step.
         system.powten_table_pkg._elabs();
      }
      system.powten_table_pkg.system__powten_table_E++;
      /* system.standard_library%s */
      if (system.standard_library_pkg.system__standard_library_E== 0)
      {
         // system.standard_library gets its spec step here. Its body step comes only after
         // system.memory completes. adafinal later hands shutdown to this unit.
         system.standard_library_pkg._elabs();
      }
      /* system.storage_elements%s */
      if (system.storage_elements_pkg.system__storage_elements_E== 0)
      {
         // system.storage_elements and system.stack_checking are each completed in place, one
         // after the other.
         system.storage_elements_pkg._elabs();
      }
      /* system.storage_elements%b */
      if (system.storage_elements_pkg.system__storage_elements_E== 0)
      {
         system.storage_elements_pkg._elabb();
      }
      system.storage_elements_pkg.system__storage_elements_E++;
      /* system.stack_checking%s */
      if (system.stack_checking_pkg.system__stack_checking_E== 0)
      {
         system.stack_checking_pkg._elabs();
      }
      /* system.stack_checking%b */
      if (system.stack_checking_pkg.system__stack_checking_E== 0)
      {
         system.stack_checking_pkg._elabb();
      }
      system.stack_checking_pkg.system__stack_checking_E++;
      /* system.soft_links%s */
      if (system.soft_links_pkg.system__soft_links_E== 0)
      {
         // system.soft_links spec step. The hook assigned before any unit lives in this unit's
         // package. Its body step runs only after system.secondary_stack's spec step, much later.
         system.soft_links_pkg._elabs();
      }
      /* ada.streams%s */
      if (ada.streams_pkg.ada__streams_E== 0)
      {
         // ada.streams and system.file_control_block are spec-only and raised at once.
         ada.streams_pkg._elabs();
      }
      ada.streams_pkg.ada__streams_E++;
      /* system.file_control_block%s */
      if (system.file_control_block_pkg.system__file_control_block_E== 0)
      {
         system.file_control_block_pkg._elabs();
      }
      system.file_control_block_pkg.system__file_control_block_E++;
      /* system.file_io%s */
      if (system.file_io_pkg.system__file_io_E== 0)
      {
         // system.file_io spec step. Its body step waits until system.finalization_root and
         // ada.finalization are both complete. This is also the counter that finalize_library
         // lowers.
         system.file_io_pkg._elabs();
      }
      /* system.string_hash%s */
      if (system.string_hash_pkg.system__string_hash_E== 0)
      {
         system.string_hash_pkg._elabs();
      }
      /* system.string_hash%b */
      if (system.string_hash_pkg.system__string_hash_E== 0)
      {
         system.string_hash_pkg._elabb();
      }
      system.string_hash_pkg.system__string_hash_E++;
      /* system.htable%b */
      if (system.htable_pkg.system__htable_E== 0)
      {
         // Counter still 0 from the spec step above, and string_hash is complete by now, so the
         // htable body runs here on a first pass.
         system.htable_pkg._elabb();
      }
      system.htable_pkg.system__htable_E++;
      /* system.unsigned_types%s */
      if (system.unsigned_types_pkg.system__unsigned_types_E== 0)
      {
         // system.unsigned_types is spec-only and raised at once.
         system.unsigned_types_pkg._elabs();
      }
      system.unsigned_types_pkg.system__unsigned_types_E++;
      /* system.fat_flt%s */
      if (system.fat_flt_pkg.system__fat_flt_E== 0)
      {
         system.fat_flt_pkg._elabs();
      }
      system.fat_flt_pkg.system__fat_flt_E++;
      /* ada.numerics.elementary_functions%s */
      if (ada.numerics.elementary_functions_pkg.ada__numerics__elementary_functions_E== 0)
      {
         // Elementary functions are completed right after system.fat_flt. The long variant below
         // likewise follows system.fat_lflt.
         ada.numerics.elementary_functions_pkg._elabs();
      }
      /* ada.numerics.elementary_functions%b */
      if (ada.numerics.elementary_functions_pkg.ada__numerics__elementary_functions_E== 0)
      {
         ada.numerics.elementary_functions_pkg._elabb();
      }
      ada.numerics.elementary_functions_pkg.ada__numerics__elementary_functions_E++;
      /* system.fat_lflt%s */
      if (system.fat_lflt_pkg.system__fat_lflt_E== 0)
      {
         system.fat_lflt_pkg._elabs();
      }
      system.fat_lflt_pkg.system__fat_lflt_E++;
      /* ada.numerics.long_elementary_functions%s */
      if (ada.numerics.long_elementary_functions_pkg.ada__numerics__long_elementary_functions_E== 0)
      {
         ada.numerics.long_elementary_functions_pkg._elabs();
      }
      /* ada.numerics.long_elementary_functions%b */
      if (ada.numerics.long_elementary_functions_pkg.ada__numerics__long_elementary_functions_E== 0)
      {
         ada.numerics.long_elementary_functions_pkg._elabb();
      }
      ada.numerics.long_elementary_functions_pkg.ada__numerics__long_elementary_functions_E++;
      /* system.fat_llf%s */
      if (system.fat_llf_pkg.system__fat_llf_E== 0)
      {
         system.fat_llf_pkg._elabs();
      }
      system.fat_llf_pkg.system__fat_llf_E++;
      /* system.img_biu%s */
      if (system.img_biu_pkg.system__img_biu_E== 0)
      {
         // img_biu, img_llb, img_llu, img_llw and img_uns are completed in turn; img_real's
         // pending body step depends on all of them running first.
         system.img_biu_pkg._elabs();
      }
      /* system.img_biu%b */
      if (system.img_biu_pkg.system__img_biu_E== 0)
      {
         system.img_biu_pkg._elabb();
      }
      system.img_biu_pkg.system__img_biu_E++;
      /* system.img_llb%s */
      if (system.img_llb_pkg.system__img_llb_E== 0)
      {
         system.img_llb_pkg._elabs();
      }
      /* system.img_llb%b */
      if (system.img_llb_pkg.system__img_llb_E== 0)
      {
         system.img_llb_pkg._elabb();
      }
      system.img_llb_pkg.system__img_llb_E++;
      /* system.img_llu%s */
      if (system.img_llu_pkg.system__img_llu_E== 0)
      {
         system.img_llu_pkg._elabs();
      }
      /* system.img_llu%b */
      if (system.img_llu_pkg.system__img_llu_E== 0)
      {
         system.img_llu_pkg._elabb();
      }
      system.img_llu_pkg.system__img_llu_E++;
      /* system.img_llw%s */
      if (system.img_llw_pkg.system__img_llw_E== 0)
      {
         system.img_llw_pkg._elabs();
      }
      /* system.img_llw%b */
      if (system.img_llw_pkg.system__img_llw_E== 0)
      {
         system.img_llw_pkg._elabb();
      }
      system.img_llw_pkg.system__img_llw_E++;
      /* system.img_uns%s */
      if (system.img_uns_pkg.system__img_uns_E== 0)
      {
         system.img_uns_pkg._elabs();
      }
      /* system.img_uns%b */
      if (system.img_uns_pkg.system__img_uns_E== 0)
      {
         system.img_uns_pkg._elabb();
      }
      system.img_uns_pkg.system__img_uns_E++;
      /* system.img_real%b */
      if (system.img_real_pkg.system__img_real_E== 0)
      {
         // img_real body step, now that all five image units above are complete.
         system.img_real_pkg._elabb();
      }
      system.img_real_pkg.system__img_real_E++;
      /* system.img_wiu%s */
      if (system.img_wiu_pkg.system__img_wiu_E== 0)
      {
         system.img_wiu_pkg._elabs();
      }
      /* system.img_wiu%b */
      if (system.img_wiu_pkg.system__img_wiu_E== 0)
      {
         system.img_wiu_pkg._elabb();
      }
      system.img_wiu_pkg.system__img_wiu_E++;
      /* system.stream_attributes%s */
      if (system.stream_attributes_pkg.system__stream_attributes_E== 0)
      {
         system.stream_attributes_pkg._elabs();
      }
      /* system.stream_attributes%b */
      if (system.stream_attributes_pkg.system__stream_attributes_E== 0)
      {
         system.stream_attributes_pkg._elabb();
      }
      system.stream_attributes_pkg.system__stream_attributes_E++;
      /* system.val_int%s */
      if (system.val_int_pkg.system__val_int_E== 0)
      {
         // The spec steps of val_int, val_lli, val_llu, val_real, val_uns and val_util run back to
         // back. Their body steps then follow in the order val_uns, val_real, val_llu, val_lli,
         // val_int. val_util's body step waits until after system.concat_3's spec step.
         system.val_int_pkg._elabs();
      }
      /* system.val_lli%s */
      if (system.val_lli_pkg.system__val_lli_E== 0)
      {
         system.val_lli_pkg._elabs();
      }
      /* system.val_llu%s */
      if (system.val_llu_pkg.system__val_llu_E== 0)
      {
         system.val_llu_pkg._elabs();
      }
      /* system.val_real%s */
      if (system.val_real_pkg.system__val_real_E== 0)
      {
         system.val_real_pkg._elabs();
      }
      /* system.val_uns%s */
      if (system.val_uns_pkg.system__val_uns_E== 0)
      {
         system.val_uns_pkg._elabs();
      }
      /* system.val_util%s */
      if (system.val_util_pkg.system__val_util_E== 0)
      {
         system.val_util_pkg._elabs();
      }
      /* system.val_uns%b */
      if (system.val_uns_pkg.system__val_uns_E== 0)
      {
         // First of the value-unit body steps; each one tests a counter still at 0 from its own
         // spec step.
         system.val_uns_pkg._elabb();
      }
      system.val_uns_pkg.system__val_uns_E++;
      /* system.val_real%b */
      if (system.val_real_pkg.system__val_real_E== 0)
      {
         system.val_real_pkg._elabb();
      }
      system.val_real_pkg.system__val_real_E++;
      /* system.val_llu%b */
      if (system.val_llu_pkg.system__val_llu_E== 0)
      {
         system.val_llu_pkg._elabb();
      }
      system.val_llu_pkg.system__val_llu_E++;
      /* system.val_lli%b */
      if (system.val_lli_pkg.system__val_lli_E== 0)
      {
         system.val_lli_pkg._elabb();
      }
      system.val_lli_pkg.system__val_lli_E++;
      /* system.val_int%b */
      if (system.val_int_pkg.system__val_int_E== 0)
      {
         system.val_int_pkg._elabb();
      }
      system.val_int_pkg.system__val_int_E++;
      /* system.wch_con%s */
      if (system.wch_con_pkg.system__wch_con_E== 0)
      {
         // system.wch_con is completed in place, before the other wide-character units.
         system.wch_con_pkg._elabs();
      }
      /* system.wch_con%b */
      if (system.wch_con_pkg.system__wch_con_E== 0)
      {
         system.wch_con_pkg._elabb();
      }
      system.wch_con_pkg.system__wch_con_E++;
      /* system.wch_cnv%s */
      if (system.wch_cnv_pkg.system__wch_cnv_E== 0)
      {
         // system.wch_cnv gets its spec step. system.wch_jis is then completed in full before
         // wch_cnv's body step runs.
         system.wch_cnv_pkg._elabs();
      }
      /* system.wch_jis%s */
      if (system.wch_jis_pkg.system__wch_jis_E== 0)
      {
         system.wch_jis_pkg._elabs();
      }
      /* system.wch_jis%b */
      if (system.wch_jis_pkg.system__wch_jis_E== 0)
      {
         system.wch_jis_pkg._elabb();
      }
      system.wch_jis_pkg.system__wch_jis_E++;
      /* system.wch_cnv%b */
      if (system.wch_cnv_pkg.system__wch_cnv_E== 0)
      {
         // wch_cnv body step, after wch_jis is complete.
         system.wch_cnv_pkg._elabb();
      }
      system.wch_cnv_pkg.system__wch_cnv_E++;
      /* system.wch_stw%s */
      if (system.wch_stw_pkg.system__wch_stw_E== 0)
      {
         system.wch_stw_pkg._elabs();
      }
      /* system.wch_stw%b */
      if (system.wch_stw_pkg.system__wch_stw_E== 0)
      {
         system.wch_stw_pkg._elabb();
      }
      system.wch_stw_pkg.system__wch_stw_E++;
      /* ada.calendar%s */
      if (ada.calendar_pkg.ada__calendar_E== 0)
      {
         // ada.calendar follows the os_primitives unit completed earlier, then concat_2 is
         // completed.
         ada.calendar_pkg._elabs();
      }
      /* ada.calendar%b */
      if (ada.calendar_pkg.ada__calendar_E== 0)
      {
         ada.calendar_pkg._elabb();
      }
      ada.calendar_pkg.ada__calendar_E++;
      /* system.concat_2%s */
      if (system.concat_2_pkg.system__concat_2_E== 0)
      {
         system.concat_2_pkg._elabs();
      }
      /* system.concat_2%b */
      if (system.concat_2_pkg.system__concat_2_E== 0)
      {
         system.concat_2_pkg._elabb();
      }
      system.concat_2_pkg.system__concat_2_E++;
      /* system.concat_3%s */
      if (system.concat_3_pkg.system__concat_3_E== 0)
      {
         // system.concat_3 gets its spec step. val_util's body step runs between this and
         // concat_3's own body step.
         system.concat_3_pkg._elabs();
      }
      /* system.val_util%b */
      if (system.val_util_pkg.system__val_util_E== 0)
      {
         // val_util body step, the last value-unit body, placed between concat_3's two steps.
         system.val_util_pkg._elabb();
      }
      system.val_util_pkg.system__val_util_E++;
      /* system.concat_3%b */
      if (system.concat_3_pkg.system__concat_3_E== 0)
      {
         system.concat_3_pkg._elabb();
      }
      system.concat_3_pkg.system__concat_3_E++;
      /* system.memory%s */
      if (system.memory_pkg.system__memory_E== 0)
      {
         // system.memory is completed just before standard_library's body step, which follows
         // directly.
         system.memory_pkg._elabs();
      }
      /* system.memory%b */
      if (system.memory_pkg.system__memory_E== 0)
      {
         system.memory_pkg._elabb();
      }
      system.memory_pkg.system__memory_E++;
      /* system.standard_library%b */
      if (system.standard_library_pkg.system__standard_library_E== 0)
      {
         // standard_library body step; its counter was left at 0 after the spec step far above.
         system.standard_library_pkg._elabb();
      }
      system.standard_library_pkg.system__standard_library_E++;
      /* system.random_numbers%s */
      if (system.random_numbers_pkg.system__random_numbers_E== 0)
      {
         // system.random_numbers gets its spec step. ada.numerics.float_random and
         // system.random_seed are each completed before random_numbers' body step, which waits
         // until secondary_stack's body has run.
         system.random_numbers_pkg._elabs();
      }
      /* ada.numerics.float_random%s */
      if (ada.numerics.float_random_pkg.ada__numerics__float_random_E== 0)
      {
         ada.numerics.float_random_pkg._elabs();
      }
      /* ada.numerics.float_random%b */
      if (ada.numerics.float_random_pkg.ada__numerics__float_random_E== 0)
      {
         ada.numerics.float_random_pkg._elabb();
      }
      ada.numerics.float_random_pkg.ada__numerics__float_random_E++;
      /* system.random_seed%s */
      if (system.random_seed_pkg.system__random_seed_E== 0)
      {
         system.random_seed_pkg._elabs();
      }
      /* system.random_seed%b */
      if (system.random_seed_pkg.system__random_seed_E== 0)
      {
         system.random_seed_pkg._elabb();
      }
      system.random_seed_pkg.system__random_seed_E++;
      /* system.secondary_stack%s */
      if (system.secondary_stack_pkg.system__secondary_stack_E== 0)
      {
         // system.secondary_stack spec step. Its body step comes after the pending bodies of
         // soft_links, interfaces.c, ada.tags, ada.exceptions, strings.fixed, strings.maps and
         // characters.handling.
         system.secondary_stack_pkg._elabs();
      }
      /* system.soft_links%b */
      if (system.soft_links_pkg.system__soft_links_E== 0)
      {
         // From here a run of pending body steps finishes units whose specs ran earlier. Each one
         // still finds its counter at 0 and raises it to 1 afterwards.
         system.soft_links_pkg._elabb();
      }
      system.soft_links_pkg.system__soft_links_E++;
      /* interfaces.c%b */
      if (interfaces.c_pkg.interfaces__c_E== 0)
      {
         interfaces.c_pkg._elabb();
      }
      interfaces.c_pkg.interfaces__c_E++;
      /* ada.tags%b */
      if (ada.tags_pkg.ada__tags_E== 0)
      {
         ada.tags_pkg._elabb();
      }
      ada.tags_pkg.ada__tags_E++;
      /* ada.exceptions%b */
      if (ada.exceptions_pkg.ada__exceptions_E== 0)
      {
         // ada.exceptions body step, after ada.tags' body. Only from here on is its counter
         // nonzero.
         ada.exceptions_pkg._elabb();
      }
      ada.exceptions_pkg.ada__exceptions_E++;
      /* ada.strings.fixed%b */
      if (ada.strings.fixed_pkg.ada__strings__fixed_E== 0)
      {
         ada.strings.fixed_pkg._elabb();
      }
      ada.strings.fixed_pkg.ada__strings__fixed_E++;
      /* ada.strings.maps%b */
      if (ada.strings.maps_pkg.ada__strings__maps_E== 0)
      {
         ada.strings.maps_pkg._elabb();
      }
      ada.strings.maps_pkg.ada__strings__maps_E++;
      /* ada.characters.handling%b */
      if (ada.characters.handling_pkg.ada__characters__handling_E== 0)
      {
         // Body step for the unit whose spec ran first among the character units. The counter has
         // been 0 all along, so this guard passes.
         ada.characters.handling_pkg._elabb();
      }
      ada.characters.handling_pkg.ada__characters__handling_E++;
      /* system.secondary_stack%b */
      if (system.secondary_stack_pkg.system__secondary_stack_E== 0)
      {
         // secondary_stack body step, after all the bodies listed above it.
         system.secondary_stack_pkg._elabb();
      }
      system.secondary_stack_pkg.system__secondary_stack_E++;
      /* system.random_numbers%b */
      if (system.random_numbers_pkg.system__random_numbers_E== 0)
      {
         system.random_numbers_pkg._elabb();
      }
      system.random_numbers_pkg.system__random_numbers_E++;
      /* system.finalization_root%s */
      if (system.finalization_root_pkg.system__finalization_root_E== 0)
      {
         // finalization_root and then ada.finalization are completed. system.file_io's body step
         // depends on them and comes next.
         system.finalization_root_pkg._elabs();
      }
      /* system.finalization_root%b */
      if (system.finalization_root_pkg.system__finalization_root_E== 0)
      {
         system.finalization_root_pkg._elabb();
      }
      system.finalization_root_pkg.system__finalization_root_E++;
      /* ada.finalization%s */
      if (ada.finalization_pkg.ada__finalization_E== 0)
      {
         ada.finalization_pkg._elabs();
      }
      /* ada.finalization%b */
      if (ada.finalization_pkg.ada__finalization_E== 0)
      {
         ada.finalization_pkg._elabb();
      }
      ada.finalization_pkg.ada__finalization_E++;
      /* system.file_io%b */
      if (system.file_io_pkg.system__file_io_E== 0)
      {
         // file_io body step. On a first run its counter becomes 1 on the next line;
         // finalize_library later lowers that same counter.
         system.file_io_pkg._elabb();
      }
      system.file_io_pkg.system__file_io_E++;
      /* ada.strings.unbounded%s */
      if (ada.strings.unbounded_pkg.ada__strings__unbounded_E== 0)
      {
         // ada.strings.unbounded, then ada.text_io, are completed in place.
         ada.strings.unbounded_pkg._elabs();
      }
      /* ada.strings.unbounded%b */
      if (ada.strings.unbounded_pkg.ada__strings__unbounded_E== 0)
      {
         ada.strings.unbounded_pkg._elabb();
      }
      ada.strings.unbounded_pkg.ada__strings__unbounded_E++;
      /* ada.text_io%s */
      if (ada.text_io_pkg.ada__text_io_E== 0)
      {
         ada.text_io_pkg._elabs();
      }
      /* ada.text_io%b */
      if (ada.text_io_pkg.ada__text_io_E== 0)
      {
         ada.text_io_pkg._elabb();
      }
      ada.text_io_pkg.ada__text_io_E++;
      /* ada.text_io.float_aux%s */
      if (ada.text_io.float_aux_pkg.ada__text_io__float_aux_E== 0)
      {
         // ada.text_io.float_aux gets its spec step. float_text_io, long_float_text_io and
         // generic_aux are each completed before float_aux's body step.
         ada.text_io.float_aux_pkg._elabs();
      }
      /* ada.float_text_io%s */
      if (ada.float_text_io_pkg.ada__float_text_io_E== 0)
      {
         ada.float_text_io_pkg._elabs();
      }
      /* ada.float_text_io%b */
      if (ada.float_text_io_pkg.ada__float_text_io_E== 0)
      {
         ada.float_text_io_pkg._elabb();
      }
      ada.float_text_io_pkg.ada__float_text_io_E++;
      /* ada.long_float_text_io%s */
      if (ada.long_float_text_io_pkg.ada__long_float_text_io_E== 0)
      {
         ada.long_float_text_io_pkg._elabs();
      }
      /* ada.long_float_text_io%b */
      if (ada.long_float_text_io_pkg.ada__long_float_text_io_E== 0)
      {
         ada.long_float_text_io_pkg._elabb();
      }
      ada.long_float_text_io_pkg.ada__long_float_text_io_E++;
      /* ada.text_io.generic_aux%s */
      if (ada.text_io.generic_aux_pkg.ada__text_io__generic_aux_E== 0)
      {
         ada.text_io.generic_aux_pkg._elabs();
      }
      /* ada.text_io.generic_aux%b */
      if (ada.text_io.generic_aux_pkg.ada__text_io__generic_aux_E== 0)
      {
         ada.text_io.generic_aux_pkg._elabb();
      }
      ada.text_io.generic_aux_pkg.ada__text_io__generic_aux_E++;
      /* ada.text_io.float_aux%b */
      if (ada.text_io.float_aux_pkg.ada__text_io__float_aux_E== 0)
      {
         // float_aux body step, after generic_aux is complete.
         ada.text_io.float_aux_pkg._elabb();
      }
      ada.text_io.float_aux_pkg.ada__text_io__float_aux_E++;
      /* ada.text_io.integer_aux%s */
      if (ada.text_io.integer_aux_pkg.ada__text_io__integer_aux_E== 0)
      {
         // integer_aux is completed in full before integer_text_io and long_long_integer_text_io,
         // each of which follows with its own two steps.
         ada.text_io.integer_aux_pkg._elabs();
      }
      /* ada.text_io.integer_aux%b */
      if (ada.text_io.integer_aux_pkg.ada__text_io__integer_aux_E== 0)
      {
         ada.text_io.integer_aux_pkg._elabb();
      }
      ada.text_io.integer_aux_pkg.ada__text_io__integer_aux_E++;
      /* ada.integer_text_io%s */
      if (ada.integer_text_io_pkg.ada__integer_text_io_E== 0)
      {
         ada.integer_text_io_pkg._elabs();
      }
      /* ada.integer_text_io%b */
      if (ada.integer_text_io_pkg.ada__integer_text_io_E== 0)
      {
         ada.integer_text_io_pkg._elabb();
      }
      ada.integer_text_io_pkg.ada__integer_text_io_E++;
      /* ada.long_long_integer_text_io%s */
      if (ada.long_long_integer_text_io_pkg.ada__long_long_integer_text_io_E== 0)
      {
         ada.long_long_integer_text_io_pkg._elabs();
      }
      /* ada.long_long_integer_text_io%b */
      if (ada.long_long_integer_text_io_pkg.ada__long_long_integer_text_io_E== 0)
      {
         ada.long_long_integer_text_io_pkg._elabb();
      }
      ada.long_long_integer_text_io_pkg.ada__long_long_integer_text_io_E++;
      /* arrays_double%s */
      if (arrays_double_pkg.arrays_double_E== 0)
      {
         // The program's own units start here, after every run-time unit above. Each container and
         // array unit is completed in place.
         arrays_double_pkg._elabs();
      }
      /* arrays_double%b */
      if (arrays_double_pkg.arrays_double_E== 0)
      {
         arrays_double_pkg._elabb();
      }
      arrays_double_pkg.arrays_double_E++;
      /* arrays_float%s */
      if (arrays_float_pkg.arrays_float_E== 0)
      {
         arrays_float_pkg._elabs();
      }
      /* arrays_float%b */
      if (arrays_float_pkg.arrays_float_E== 0)
      {
         arrays_float_pkg._elabb();
      }
      arrays_float_pkg.arrays_float_E++;
      /* minheaps%s */
      if (minheaps_pkg.minheaps_E== 0)
      {
         minheaps_pkg._elabs();
      }
      /* minheaps%b */
      if (minheaps_pkg.minheaps_E== 0)
      {
         minheaps_pkg._elabb();
      }
      minheaps_pkg.minheaps_E++;
      /* queues%s */
      if (queues_pkg.queues_E== 0)
      {
         queues_pkg._elabs();
      }
      /* queues%b */
      if (queues_pkg.queues_E== 0)
      {
         queues_pkg._elabb();
      }
      queues_pkg.queues_E++;
      /* queues_integer%s */
      if (queues_integer_pkg.queues_integer_E== 0)
      {
         queues_integer_pkg._elabs();
      }
      /* queues_integer%b */
      if (queues_integer_pkg.queues_integer_E== 0)
      {
         queues_integer_pkg._elabb();
      }
      queues_integer_pkg.queues_integer_E++;
      /* stacks%s */
      if (stacks_pkg.stacks_E== 0)
      {
         stacks_pkg._elabs();
      }
      /* stacks%b */
      if (stacks_pkg.stacks_E== 0)
      {
         stacks_pkg._elabb();
      }
      stacks_pkg.stacks_E++;
      /* finite_disjoint_lists%s */
      if (finite_disjoint_lists_pkg.finite_disjoint_lists_E== 0)
      {
         finite_disjoint_lists_pkg._elabs();
      }
      /* finite_disjoint_lists%b */
      if (finite_disjoint_lists_pkg.finite_disjoint_lists_E== 0)
      {
         finite_disjoint_lists_pkg._elabb();
      }
      finite_disjoint_lists_pkg.finite_disjoint_lists_E++;
      /* finite_disjoint_lists.algorithms%s */
      if (finite_disjoint_lists.algorithms_pkg.finite_disjoint_lists__algorithms_E== 0)
      {
         // finite_disjoint_lists.algorithms gets its spec step. Its body step waits until
         // linked_lists, trees, utils_generics, utils, arrays_utils and arrays_utils_integer are
         // complete. statistics' spec step also runs in between.
         finite_disjoint_lists.algorithms_pkg._elabs();
      }
      /* linked_lists%s */
      if (linked_lists_pkg.linked_lists_E== 0)
      {
         linked_lists_pkg._elabs();
      }
      /* linked_lists%b */
      if (linked_lists_pkg.linked_lists_E== 0)
      {
         linked_lists_pkg._elabb();
      }
      linked_lists_pkg.linked_lists_E++;
      /* statistics%s */
      if (statistics_pkg.statistics_E== 0)
      {
         // statistics spec step. Its body step follows random_numbers, well after trees and the
         // utils units.
         statistics_pkg._elabs();
      }
      /* trees%s */
      if (trees_pkg.trees_E== 0)
      {
         trees_pkg._elabs();
      }
      /* trees%b */
      if (trees_pkg.trees_E== 0)
      {
         trees_pkg._elabb();
      }
      trees_pkg.trees_E++;
      /* utils_generics%s */
      if (utils_generics_pkg.utils_generics_E== 0)
      {
         utils_generics_pkg._elabs();
      }
      /* utils_generics%b */
      if (utils_generics_pkg.utils_generics_E== 0)
      {
         utils_generics_pkg._elabb();
      }
      utils_generics_pkg.utils_generics_E++;
      /* utils%s */
      if (utils_pkg.utils_E== 0)
      {
         utils_pkg._elabs();
      }
      /* utils%b */
      if (utils_pkg.utils_E== 0)
      {
         utils_pkg._elabb();
      }
      utils_pkg.utils_E++;
      /* arrays_utils%s */
      if (arrays_utils_pkg.arrays_utils_E== 0)
      {
         arrays_utils_pkg._elabs();
      }
      /* arrays_utils%b */
      if (arrays_utils_pkg.arrays_utils_E== 0)
      {
         arrays_utils_pkg._elabb();
      }
      arrays_utils_pkg.arrays_utils_E++;
      /* arrays_utils_integer%s */
      if (arrays_utils_integer_pkg.arrays_utils_integer_E== 0)
      {
         arrays_utils_integer_pkg._elabs();
      }
      /* arrays_utils_integer%b */
      if (arrays_utils_integer_pkg.arrays_utils_integer_E== 0)
      {
         arrays_utils_integer_pkg._elabb();
      }
      arrays_utils_integer_pkg.arrays_utils_integer_E++;
      /* finite_disjoint_lists.algorithms%b */
      if (finite_disjoint_lists.algorithms_pkg.finite_disjoint_lists__algorithms_E== 0)
      {
         // Body step for finite_disjoint_lists.algorithms; its counter was left at 0 since the
         // spec step above.
         finite_disjoint_lists.algorithms_pkg._elabb();
      }
      finite_disjoint_lists.algorithms_pkg.finite_disjoint_lists__algorithms_E++;
      /* dendrograms_nodes%s */
      if (dendrograms_nodes_pkg.dendrograms_nodes_E== 0)
      {
         // dendrograms_nodes is completed before dendrograms.
         dendrograms_nodes_pkg._elabs();
      }
      /* dendrograms_nodes%b */
      if (dendrograms_nodes_pkg.dendrograms_nodes_E== 0)
      {
         dendrograms_nodes_pkg._elabb();
      }
      dendrograms_nodes_pkg.dendrograms_nodes_E++;
      /* dendrograms%s */
      if (dendrograms_pkg.dendrograms_E== 0)
      {
         dendrograms_pkg._elabs();
      }
      /* dendrograms%b */
      if (dendrograms_pkg.dendrograms_E== 0)
      {
         dendrograms_pkg._elabb();
      }
      dendrograms_pkg.dendrograms_E++;
      /* multidendrograms%s */
      if (multidendrograms_pkg.multidendrograms_E== 0)
      {
         // multidendrograms spec step. Its body step is the very last one in adainit.
         multidendrograms_pkg._elabs();
      }
      /* random_numbers%s */
      if (random_numbers_pkg.random_numbers_E== 0)
      {
         random_numbers_pkg._elabs();
      }
      /* random_numbers%b */
      if (random_numbers_pkg.random_numbers_E== 0)
      {
         random_numbers_pkg._elabb();
      }
      random_numbers_pkg.random_numbers_E++;
      /* statistics%b */
      if (statistics_pkg.statistics_E== 0)
      {
         // statistics body step, after random_numbers is complete. statistics_double follows
         // directly.
         statistics_pkg._elabb();
      }
      statistics_pkg.statistics_E++;
      /* statistics_double%s */
      if (statistics_double_pkg.statistics_double_E== 0)
      {
         statistics_double_pkg._elabs();
      }
      /* statistics_double%b */
      if (statistics_double_pkg.statistics_double_E== 0)
      {
         statistics_double_pkg._elabb();
      }
      statistics_double_pkg.statistics_double_E++;
      /* dendrograms.algorithms%s */
      if (dendrograms.algorithms_pkg.dendrograms__algorithms_E== 0)
      {
         // dendrograms.algorithms is completed after statistics_double and before the final
         // multidendrograms body step.
         dendrograms.algorithms_pkg._elabs();
      }
      /* dendrograms.algorithms%b */
      if (dendrograms.algorithms_pkg.dendrograms__algorithms_E== 0)
      {
         dendrograms.algorithms_pkg._elabb();
      }
      dendrograms.algorithms_pkg.dendrograms__algorithms_E++;
      /* multidendrograms%b */
      if (multidendrograms_pkg.multidendrograms_E== 0)
      {
         // The final body step, for the unit whose spec ran just before random_numbers.
         multidendrograms_pkg._elabb();
      }
      // After this increment adainit returns with is_elaborated still true, so later calls return
      // at once.
      multidendrograms_pkg.multidendrograms_E++;
   }

   /// <summary>
   /// Counterpart to adainit. It returns at once unless is_elaborated is set; otherwise it clears
   /// the flag and delegates all shutdown to system.standard_library_pkg.adafinal. No unit counter
   /// is changed here.
   /// </summary>
   public static void adafinal()
   {
      if( !(is_elaborated))
      {
         return;
      }
      // Cleared before delegating, so an adafinal call reached again during that shutdown returns
      // at once.
      is_elaborated= false;
      system.standard_library_pkg.adafinal();
   }

   /// <summary>
   /// This class's own body step, with no counter guard. Both dispatching arrays become new empty
   /// arrays, because copying from a zero-length source moves nothing, and is_elaborated is
   /// cleared. Each call replaces the two array references and lets adainit run again.
   /// </summary>
   public static  void _elabb(){
        byte[] local_priority_specific_dispatching_
            = new byte[0];
        // Length is taken from the source, 0 here, so the copy on the next line has nothing to
        // move. A longer source would be copied element by element into this new array.
        local_priority_specific_dispatching = new byte[local_priority_specific_dispatching_.Length];
        System.Array.Copy(local_priority_specific_dispatching_, 0, local_priority_specific_dispatching, 0, local_priority_specific_dispatching.Length);
        byte[] local_interrupt_states_
            = new byte[0];
        local_interrupt_states = new byte[local_interrupt_states_.Length];
        System.Array.Copy(local_interrupt_states_, 0, local_interrupt_states, 0, local_interrupt_states.Length);
        // Leaves the guard false, so the next adainit call goes through its whole list instead of
        // returning early.
        is_elaborated= false;
   }

   /// <summary>
   /// Installed by adainit as the soft-links finalize-library hook. It lowers system.file_io's
   /// counter and finalizes that unit's body only when the count reaches 0. It then reraises
   /// library_exception through ada.exceptions when soft_links reports library_exception_set.
   /// </summary>
   public static  void finalize_library()  {
        // Worked case: after one adainit the counter is 1, so it drops to 0 and the body
        // finalization below runs. Had the counter been raised to 2, this call would leave it at 1
        // and skip that step.
        system.file_io_pkg.system__file_io_E--;
        if(system.file_io_pkg.system__file_io_E==+0x0000) {
            system.file_io_pkg.system__file_io__finalize_body();
        }
        // Checked after the file_io step, so that finalization still runs before a stored
        // exception is raised again.
        if (system.soft_links_pkg.library_exception_set) {
            ada.exceptions_pkg.reraise_occurrence(system.soft_links_pkg.library_exception);
        }
    }
}
