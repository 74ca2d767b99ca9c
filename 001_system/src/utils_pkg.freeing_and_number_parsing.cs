/*
 * Provides the static helpers of utils_pkg in three groups: routines that empty a bounded array
 * held in an Acc and then drop it, checks and conversions between text, unbounded strings and
 * numbers, and number-to-text formatting. The free routines walk the array from its first to its
 * last bound and clear each non-null slot. The string variant also finalizes each element with
 * abort deferred before clearing it. The is_ checks and the to_ text readers call the same text_io
 * get routines: the checks catch SystemException and compare the reader's last index with the
 * slice end, while the readers return the value and let reader errors reach the caller. Each
 * unbounded_string overload converts to an ada_string and forwards its array and bounds; the
 * numeric overloads range-check before narrowing, and the to_string overloads write into a fixed
 * buffer, trim it and return a copy of the trimmed characters.
 */
using System;
using utils;
using ada.strings.unbounded;
using mdrun.adalib;
using mdrun.adalib.standard;
using static ada.exceptions_pkg;
using static system.soft_links_pkg;
using static system.standard_library_pkg;
using static mdrun.adalib.GNAT_libc;

///////////////////////////////////////////////////////////////////////////////////////////////////
// UTILS_PKG                                                                                     //
//                                                                                               //
// PURPOSE: A Unit of Utility Functions.                                                         //
//                                                                                               //
// METHODS:                                                                                      //
//         freeGP18655    freeGP18768    freeGP18881    freeGP18992    freeGP19104                //
//         is_integer     is_real        to_integer     to_longint     to_float     to_double     //
//         to_string                                                                             //
///////////////////////////////////////////////////////////////////////////////////////////////////

[Serializable()]
public sealed partial class utils_pkg
{
//==========
//
// Unit Subprogram Bodies



public static void freeGP18655_freeR(Acc p)
{
  // Empties the psintegers array held in p, then drops it. When p.all is already null nothing
  // happens, so a second call on the same p does nothing.
  if (p.all != null)
  {
    if (p.all == null)
    {
      __gnat_rcheck_00("utils_generics.adb", 130);
    }
    
    int first = ((psintegers) (object) p.all).first;
    int last = ((psintegers) (object) p.all).last;
    // low and high are read once before the loop, so the number of visits is fixed on entry. With
    // first = 1 and last = 3, the loop visits 1, 2 and 3.
    int low = first;
    int index;
    int high = last;
    index = low;
    
    // Skipping the loop when low exceeds high handles an empty array: first = 1 with last = 0
    // visits no slot.
    if (index <= high)
    {
      
      for( ; ; )
      {
        if (p.all == null)
        {
          __gnat_rcheck_00("utils_generics.adb", 131);
        }
        
        int first1 = ((psintegers) (object) p.all).first;
        int last1 = ((psintegers) (object) p.all).last;
        int index1 = index;
        
        // The ternary yields 1 only when first1 <= index1 <= last1. Any other index is handed to
        // __gnat_rcheck_05 before the slot is read.
        if ((first1 > index1 || index1 > last1 ? 0 : 1) != 1)
        {
          __gnat_rcheck_05("utils_generics.adb", 131);
        }
        
        psintegers items1 = (psintegers) (object) p.all;
        psintegers bounds1 = items1;
        
        // Slots are addressed as index - first, which turns the array's own bounds into a
        // zero-based offset. With first = 5, index 7 reads slot 2.
        if (items1.all[index - bounds1.first] != null)
        {
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 132);
          }
          
          int first2 = ((psintegers) (object) p.all).first;
          int last2 = ((psintegers) (object) p.all).last;
          int index2 = index;
          
          if ((first2 > index2 || index2 > last2 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 132);
          }
          
          psintegers items2 = (psintegers) (object) p.all;
          psintegers bounds2 = items2;
          
          if (items2.all[index - bounds2.first] != null)
          {
            psintegers  target1, target2;
            
            {
              psintegers slot1 = (psintegers) (object) p.all;
              target1 = slot1;
              slot1.all[index - target1.first] = null;
              psintegers slot2 = (psintegers) (object) p.all;
              target2 = slot2;
              slot2.all[index - target2.first] = null;
            }
          }
          
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 133);
          }
          
          int first3 = ((psintegers) (object) p.all).first;
          int last3 = ((psintegers) (object) p.all).last;
          int index3 = index;
          
          if ((first3 > index3 || index3 > last3 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 133);
          }
          
          psintegers items3 = (psintegers) (object) p.all;
          psintegers bounds3 = items3;
          // This assignment runs for every non-null slot, so after the loop every position from
          // first to last is null.
          items3.all[index - bounds3.first] = null;
        }
        
        // Testing index >= high before incrementing ends the loop at the last bound without
        // computing high + 1, so a last bound of int.MaxValue does not overflow index.
        if (index >= high)
        {
          break;
        }
        index++;
      }
    }
    
    if (p.all != null)
    {
      p.all = null;
      p.all = null;
    }
    
    // After the non-null branch, p holds no array.
    p.all = null;
  }
}

public static void freeGP18768_freeR(Acc p)
{
  // Same walk as freeGP18655_freeR, applied to a pslongints array: each non-null slot from first
  // to last is cleared, then p.all is set to null.
  if (p.all != null)
  {
    if (p.all == null)
    {
      __gnat_rcheck_00("utils_generics.adb", 130);
    }
    
    int first = ((pslongints) (object) p.all).first;
    int last = ((pslongints) (object) p.all).last;
    int low = first;
    int index;
    int high = last;
    index = low;
    
    if (index <= high)
    {
      
      for( ; ; )
      {
        if (p.all == null)
        {
          __gnat_rcheck_00("utils_generics.adb", 131);
        }
        
        int first1 = ((pslongints) (object) p.all).first;
        int last1 = ((pslongints) (object) p.all).last;
        int index1 = index;
        
        // The same bounds test as the other free routines guards each slot access.
        if ((first1 > index1 || index1 > last1 ? 0 : 1) != 1)
        {
          __gnat_rcheck_05("utils_generics.adb", 131);
        }
        
        pslongints items1 = (pslongints) (object) p.all;
        pslongints bounds1 = items1;
        
        if (items1.all[index - bounds1.first] != null)
        {
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 132);
          }
          
          int first2 = ((pslongints) (object) p.all).first;
          int last2 = ((pslongints) (object) p.all).last;
          int index2 = index;
          
          if ((first2 > index2 || index2 > last2 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 132);
          }
          
          pslongints items2 = (pslongints) (object) p.all;
          pslongints bounds2 = items2;
          
          if (items2.all[index - bounds2.first] != null)
          {
            pslongints  target1, target2;
            
            {
              pslongints slot1 = (pslongints) (object) p.all;
              target1 = slot1;
              slot1.all[index - target1.first] = null;
              pslongints slot2 = (pslongints) (object) p.all;
              target2 = slot2;
              slot2.all[index - target2.first] = null;
            }
          }
          
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 133);
          }
          
          int first3 = ((pslongints) (object) p.all).first;
          int last3 = ((pslongints) (object) p.all).last;
          int index3 = index;
          
          if ((first3 > index3 || index3 > last3 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 133);
          }
          
          pslongints items3 = (pslongints) (object) p.all;
          pslongints bounds3 = items3;
          items3.all[index - bounds3.first] = null;
        }
        
        // Breaking before the increment keeps index within the array's bounds, as in
        // freeGP18655_freeR.
        if (index >= high)
        {
          break;
        }
        index++;
      }
    }
    
    if (p.all != null)
    {
      p.all = null;
      p.all = null;
    }
    
    p.all = null;
  }
}

public static void freeGP18881_freeR(Acc p)
{
  // Same walk as freeGP18655_freeR, applied to a psfloats array; an empty array, with last below
  // first, is skipped whole.
  if (p.all != null)
  {
    if (p.all == null)
    {
      __gnat_rcheck_00("utils_generics.adb", 130);
    }
    
    int first = ((psfloats) (object) p.all).first;
    int last = ((psfloats) (object) p.all).last;
    int low = first;
    int index;
    int high = last;
    index = low;
    
    if (index <= high)
    {
      
      for( ; ; )
      {
        if (p.all == null)
        {
          __gnat_rcheck_00("utils_generics.adb", 131);
        }
        
        int first1 = ((psfloats) (object) p.all).first;
        int last1 = ((psfloats) (object) p.all).last;
        int index1 = index;
        
        // Any index outside first..last goes to __gnat_rcheck_05 before the slot is used.
        if ((first1 > index1 || index1 > last1 ? 0 : 1) != 1)
        {
          __gnat_rcheck_05("utils_generics.adb", 131);
        }
        
        psfloats items1 = (psfloats) (object) p.all;
        psfloats bounds1 = items1;
        
        if (items1.all[index - bounds1.first] != null)
        {
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 132);
          }
          
          int first2 = ((psfloats) (object) p.all).first;
          int last2 = ((psfloats) (object) p.all).last;
          int index2 = index;
          
          if ((first2 > index2 || index2 > last2 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 132);
          }
          
          psfloats items2 = (psfloats) (object) p.all;
          psfloats bounds2 = items2;
          
          if (items2.all[index - bounds2.first] != null)
          {
            psfloats  target1, target2;
            
            {
              psfloats slot1 = (psfloats) (object) p.all;
              target1 = slot1;
              slot1.all[index - target1.first] = null;
              psfloats slot2 = (psfloats) (object) p.all;
              target2 = slot2;
              slot2.all[index - target2.first] = null;
            }
          }
          
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 133);
          }
          
          int first3 = ((psfloats) (object) p.all).first;
          int last3 = ((psfloats) (object) p.all).last;
          int index3 = index;
          
          if ((first3 > index3 || index3 > last3 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 133);
          }
          
          psfloats items3 = (psfloats) (object) p.all;
          psfloats bounds3 = items3;
          items3.all[index - bounds3.first] = null;
        }
        
        if (index >= high)
        {
          break;
        }
        index++;
      }
    }
    
    if (p.all != null)
    {
      p.all = null;
      p.all = null;
    }
    
    p.all = null;
  }
}

public static void freeGP18992_freeR(Acc p)
{
  // Same walk as freeGP18655_freeR, applied to a psdoubles array; p.all is null when the non-null
  // branch ends.
  if (p.all != null)
  {
    if (p.all == null)
    {
      __gnat_rcheck_00("utils_generics.adb", 130);
    }
    
    int first = ((psdoubles) (object) p.all).first;
    int last = ((psdoubles) (object) p.all).last;
    int low = first;
    int index;
    int high = last;
    index = low;
    
    if (index <= high)
    {
      
      for( ; ; )
      {
        if (p.all == null)
        {
          __gnat_rcheck_00("utils_generics.adb", 131);
        }
        
        int first1 = ((psdoubles) (object) p.all).first;
        int last1 = ((psdoubles) (object) p.all).last;
        int index1 = index;
        
        if ((first1 > index1 || index1 > last1 ? 0 : 1) != 1)
        {
          __gnat_rcheck_05("utils_generics.adb", 131);
        }
        
        psdoubles items1 = (psdoubles) (object) p.all;
        psdoubles bounds1 = items1;
        
        // The slot offset is index minus the array's first bound, so arrays that do not start at
        // zero are handled.
        if (items1.all[index - bounds1.first] != null)
        {
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 132);
          }
          
          int first2 = ((psdoubles) (object) p.all).first;
          int last2 = ((psdoubles) (object) p.all).last;
          int index2 = index;
          
          if ((first2 > index2 || index2 > last2 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 132);
          }
          
          psdoubles items2 = (psdoubles) (object) p.all;
          psdoubles bounds2 = items2;
          
          if (items2.all[index - bounds2.first] != null)
          {
            psdoubles  target1, target2;
            
            {
              psdoubles slot1 = (psdoubles) (object) p.all;
              target1 = slot1;
              slot1.all[index - target1.first] = null;
              psdoubles slot2 = (psdoubles) (object) p.all;
              target2 = slot2;
              slot2.all[index - target2.first] = null;
            }
          }
          
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 133);
          }
          
          int first3 = ((psdoubles) (object) p.all).first;
          int last3 = ((psdoubles) (object) p.all).last;
          int index3 = index;
          
          if ((first3 > index3 || index3 > last3 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 133);
          }
          
          psdoubles items3 = (psdoubles) (object) p.all;
          psdoubles bounds3 = items3;
          items3.all[index - bounds3.first] = null;
        }
        
        if (index >= high)
        {
          break;
        }
        index++;
      }
    }
    
    if (p.all != null)
    {
      p.all = null;
      p.all = null;
    }
    
    p.all = null;
  }
}

public static void freeGP19104_freeR(Acc p)
{
  // Walks a psustrings array like the other free routines. A non-null element is first finalized
  // through ustringsDF, and only then is its slot cleared, so this is the one variant with
  // exception handling.
  if (p.all != null)
  {
    if (p.all == null)
    {
      __gnat_rcheck_00("utils_generics.adb", 130);
    }
    
    int first = ((psustrings) (object) p.all).first;
    int last = ((psustrings) (object) p.all).last;
    int low = first;
    int index;
    int high = last;
    index = low;
    
    if (index <= high)
    {
      
      for( ; ; )
      {
        if (p.all == null)
        {
          __gnat_rcheck_00("utils_generics.adb", 131);
        }
        
        int first1 = ((psustrings) (object) p.all).first;
        int last1 = ((psustrings) (object) p.all).last;
        int index1 = index;
        
        if ((first1 > index1 || index1 > last1 ? 0 : 1) != 1)
        {
          __gnat_rcheck_05("utils_generics.adb", 131);
        }
        
        psustrings items1 = (psustrings) (object) p.all;
        psustrings bounds1 = items1;
        
        if (items1.all[index - bounds1.first] != null)
        {
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 132);
          }
          
          int first2 = ((psustrings) (object) p.all).first;
          int last2 = ((psustrings) (object) p.all).last;
          int index2 = index;
          
          if ((first2 > index2 || index2 > last2 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 132);
          }
          
          psustrings items2 = (psustrings) (object) p.all;
          psustrings bounds2 = items2;
          
          if (items2.all[index - bounds2.first] != null)
          {
            bool  finalizeFailed;
            psustrings  holder1, holder2;
            ustrings  element;
            Exception  occurrence;
            Object  saved;
            Acc  savedRef;
            psustrings  holder3, holder4;
            
            // finalizeFailed records a SystemException from finalizing this element, so it can be
            // reported only after the slot is cleared and abort is undeferred.
            finalizeFailed = false;
            
            try
            {
              // Abort stays deferred until abort_undefer_direct. That call runs on the normal path
              // after the try and on the outer exception path before the reraise, so neither path
              // leaves abort deferred.
              abort_defer.Invoke();
              
              try
              {
                psustrings current1 = (psustrings) (object) p.all;
                holder1 = current1;
                
                // A null element here goes to __gnat_rcheck_00 instead of being passed to
                // ustringsDF.
                if (current1.all[index - holder1.first] == null)
                {
                  __gnat_rcheck_00("utils_generics.adb", 132);
                }
                
                psustrings current2 = (psustrings) (object) p.all;
                holder2 = current2;
                element = current2.all[index - holder2.first];
                // ustringsDF receives the element's character array and its first and last bounds
                // as separate arguments, along with true.
                ustringsDF(element.all, element.first, element.last, true);
              }
              catch(SystemException error)
              {
                // Only SystemException is caught here: it goes through update_exception and sets
                // the flag. Any other exception type reaches the outer handler.
                occurrence = (Exception) (object) error;
                update_exception.Invoke(occurrence);
                finalizeFailed = true;
              }
            }
            catch(Exception fault)
            {
              occurrence = (Exception) (object) fault;
              update_exception.Invoke(occurrence);
              // The current occurrence is captured through save_occurrence into a fresh Acc before
              // abort is undeferred, and that saved value is passed to
              // reraise_occurrence_no_defer.
              saved = null;
              savedRef = new Acc();
              save_occurrence(savedRef, (Object) get_current_excep.Invoke().all);
              saved = savedRef.all;
              abort_undefer_direct();
              reraise_occurrence_no_defer(saved);
            }
            
            abort_undefer_direct();
            
            {
              // The slot is cleared whether or not finalization raised, so the array no longer
              // refers to the element even after a failure.
              psustrings current3 = (psustrings) (object) p.all;
              holder3 = current3;
              current3.all[index - holder3.first] = null;
              psustrings current4 = (psustrings) (object) p.all;
              holder4 = current4;
              current4.all[index - holder4.first] = null;
            }
            
            // A recorded failure is handed to __gnat_rcheck_23 only now, after abort is undeferred
            // and the slot is null.
            if (finalizeFailed)
            {
              __gnat_rcheck_23("utils_generics.adb", 132);
            }
          }
          
          if (p.all == null)
          {
            __gnat_rcheck_00("utils_generics.adb", 133);
          }
          
          int first3 = ((psustrings) (object) p.all).first;
          int last3 = ((psustrings) (object) p.all).last;
          int index3 = index;
          
          if ((first3 > index3 || index3 > last3 ? 0 : 1) != 1)
          {
            __gnat_rcheck_05("utils_generics.adb", 133);
          }
          
          psustrings items3 = (psustrings) (object) p.all;
          psustrings bounds3 = items3;
          items3.all[index - bounds3.first] = null;
        }
        
        if (index >= high)
        {
          break;
        }
        index++;
      }
    }
    
    if (p.all != null)
    {
      p.all = null;
      p.all = null;
    }
    
    // As in the other free routines, p.all is null once the non-null branch ends.
    p.all = null;
  }
}

/// <summary>
/// Reports whether the whole slice s[s__first..s__last] reads as one value with the
/// long_long_integer reader.
/// </summary>
public static bool is_integer(byte[] s, int s__first, int s__last)
{
  bool  r;
  long  value;
  int  last;
  
  try
  {
    {
      byte[] text = s;
      int start = s__first;
      int stop = s__last;
      Lng valueHolder = new Lng();
      Lng valueRef = valueHolder;
      Int lastHolder = new Int();
      Int lastRef = lastHolder;
      
      // The reader returns the value and the last consumed index through the Lng and Int holders;
      // only last decides the result. A true result means the text fits a long, and to_integer__2
      // uses the int reader, so a true result here does not show that to_integer__2 accepts the
      // same text.
      ada.long_long_integer_text_io_pkg.get__3(text, start, stop, valueRef, lastRef);
      value = valueHolder.all;
      last = lastHolder.all;
    }
    
    // Last is the index of the final character the reader consumed, so this is true only when
    // nothing trails the number. With "12345" in 1..5, last = 5 holds. For "12x", last = 2, not 3,
    // so the result is false.
    r = last == s__last;
  }
  catch(SystemException error)
  {
    // A SystemException from the reader makes the result false. Other exception types are not
    // caught and pass to the caller.
    Exception occurrence = (Exception) (object) error;
    system.soft_links_pkg.update_exception.Invoke(occurrence);
    r = false;
  }
  
  return r;
}

/// <summary>
/// Converts the unbounded string to an ada_string and checks its array between that string's own
/// first and last bounds, so the whole content is tested.
/// </summary>
public static bool is_integer__2(unbounded_string u)
{
  ada_string  text;
  
  {
    text = unbounded_string.to_string(u);
  }
  
  return is_integer(text.all, text.first, text.last);
}

/// <summary>
/// Same pattern as is_integer, but with the long_float reader. The Dbl holder receives the value,
/// which is not used; only the consumed index decides the result.
/// </summary>
public static bool is_real(byte[] s, int s__first, int s__last)
{
  bool  r;
  double  value;
  int  last;
  
  try
  {
    {
      byte[] text = s;
      int start = s__first;
      int stop = s__last;
      Dbl valueHolder = new Dbl();
      Dbl valueRef = valueHolder;
      Int lastHolder = new Int();
      Int lastRef = lastHolder;
      
      ada.long_float_text_io_pkg.get__3(text, start, stop, valueRef, lastRef);
      value = valueHolder.all;
      last = lastHolder.all;
    }
    
    // True only when the reader consumed the slice up to s__last. With "1.5E3" in 1..5, last = 5
    // gives true.
    r = last == s__last;
  }
  catch(SystemException error)
  {
    // Only SystemException turns into false; any other exception type propagates.
    Exception occurrence = (Exception) (object) error;
    update_exception.Invoke(occurrence);
    r = false;
  }
  
  return r;
}

/// <summary>
/// Forwards the converted string's array and bounds to is_real, so the full content must read as
/// one real.
/// </summary>
public static bool is_real__2(unbounded_string u)
{
  ada_string  text;
  
  {
    text = unbounded_string.to_string(u);
  }
  
  return is_real(text.all, text.first, text.last);
}

/// <summary>
/// Returns the byte's character code, not a digit value: '7' (code 55) gives 55, not 7.
/// </summary>
public static int to_integer(byte c)
{
  return (int) c;
}

/// <summary>
/// Reads an int from the slice with the integer text reader. The consumed index in last is never
/// compared with s__last, so characters after the number are not rejected here; is_integer makes
/// that check. Reader errors are not caught.
/// </summary>
public static int to_integer__2(byte[] s, int s__first, int s__last)
{
  int  result;
  int  last;
  
  {
    byte[] text = s;
    int start = s__first;
    int stop = s__last;
    Int resultHolder = new Int();
    Int resultRef = resultHolder;
    Int lastHolder = new Int();
    Int lastRef = lastHolder;
    
    ada.integer_text_io_pkg.get__3(text, start, stop, resultRef, lastRef);
    result = resultHolder.all;
    last = lastHolder.all;
  }
  
  return result;
}

/// <summary>
/// Converts the unbounded string and parses its full bounds through to_integer__2, with the same
/// unchecked trailing text.
/// </summary>
public static int to_integer__3(unbounded_string u)
{
  ada_string  text;
  
  {
    text = unbounded_string.to_string(u);
  }
  
  return to_integer__2(text.all, text.first, text.last);
}

public static int to_integer__4(int i)
{
  return i;
}

public static int to_integer__5(long l)
{
  // Values outside -2147483648..2147483647, such as 3000000000, go to __gnat_rcheck_12 before the
  // cast. In C#'s default unchecked context, the cast would otherwise wrap.
  if (l < -2147483648L || l > 2147483647L)
  {
    __gnat_rcheck_12("utils.adb", 488);
  }
  
  return (int) l;
}

public static int to_integer__6(float f)
{
  // Accepts f in [-2^31, 2^31); NaN fails both comparisons and is rejected too. 2147483647 is
  // stored as the float 2147483648f and so is rejected, while 2147483520f, the largest float below
  // 2^31, passes.
  if (!(f >= -2147483648f) || !(f < 2147483648f))
  {
    __gnat_rcheck_10("utils.adb", 497);
  }
  
  // Rounds through GNAT_libc.round on the widened double before casting, so 2.6f becomes 3 rather
  // than the 2 that a plain cast would truncate to.
  return (int) GNAT_libc.round((double) f);
}

public static int to_integer__7(double d)
{
  // The open interval (-2147483648.5, 2147483647.5) bounds the input: 2147483647.4 passes and
  // 2147483647.5 does not. NaN fails both tests.
  if (!(d > -2147483648.5) || !(d < 2147483647.5))
  {
    __gnat_rcheck_10("utils.adb", 506);
  }
  
  return (int) GNAT_libc.round(d);
}

public static long to_longint(byte c)
{
  // As in to_integer(byte), the result is the character code, widened to long.
  return (long) c;
}

/// <summary>
/// Reads a long with the long_long_integer reader. As in to_integer__2, last is read but never
/// compared with s__last.
/// </summary>
public static long to_longint__2(byte[] s, int s__first, int s__last)
{
  long  result;
  int  last;
  
  {
    byte[] text = s;
    int start = s__first;
    int stop = s__last;
    Lng resultHolder = new Lng();
    Lng resultRef = resultHolder;
    Int lastHolder = new Int();
    Int lastRef = lastHolder;
    
    ada.long_long_integer_text_io_pkg.get__3(text, start, stop, resultRef, lastRef);
    result = resultHolder.all;
    last = lastHolder.all;
  }
  
  return result;
}

public static long to_longint__3(unbounded_string u)
{
  ada_string  text;
  
  {
    text = unbounded_string.to_string(u);
  }
  
  return to_longint__2(text.all, text.first, text.last);
}

public static long to_longint__4(int i)
{
  return (long) i;
}

public static long to_longint__5(long l)
{
  return l;
}

public static long to_longint__6(float f)
{
  // The float literals round to exactly ±2^63, so -2^63 passes, while 2^63 (one past
  // long.MaxValue) and NaN are rejected.
  if (!(f >= -9.223372e+18f) || !(f < 9.223372e+18f))
  {
    __gnat_rcheck_10("utils.adb", 563);
  }
  
  return (long) GNAT_libc.round((double) f);
}

public static long to_longint__7(double d)
{
  // These limits are exactly ±2^63 as doubles. The half-open range keeps long.MinValue and rejects
  // 2^63, which has no long value.
  if (!(d >= -9.223372036854776e+18) || !(d < 9.223372036854776e+18))
  {
    __gnat_rcheck_10("utils.adb", 572);
  }
  
  return (long) GNAT_libc.round(d);
}

public static float to_float(byte c)
{
  return (float) c;
}

/// <summary>
/// Reads with the float text reader. The consumed index is ignored, as in the other text readers,
/// and reader errors reach the caller.
/// </summary>
public static float to_float__2(byte[] s, int s__first, int s__last)
{
  float  result;
  int  last;
  
  {
    byte[] text = s;
    int start = s__first;
    int stop = s__last;
    Flt resultHolder = new Flt();
    Flt resultRef = resultHolder;
    Int lastHolder = new Int();
    Int lastRef = lastHolder;
    
    ada.float_text_io_pkg.get__3(text, start, stop, resultRef, lastRef);
    result = resultHolder.all;
    last = lastHolder.all;
  }
  
  return result;
}

public static float to_float__3(unbounded_string u)
{
  ada_string  text;
  
  {
    text = unbounded_string.to_string(u);
  }
  
  return to_float__2(text.all, text.first, text.last);
}

public static float to_float__4(int i)
{
  return (float) i;
}

public static float to_float__5(long l)
{
  // A float keeps 24 significant bits, so large longs lose digits: 16777217 becomes 16777216.
  return (float) l;
}

public static float to_float__6(float f)
{
  return f;
}

public static float to_float__7(double d)
{
  // Under C#'s conversion, doubles beyond float's range become infinity and others are rounded to
  // float precision; no range check is made here.
  return (float) d;
}

public static double to_double(byte c)
{
  return (double) c;
}

/// <summary>
/// Uses the same long_float reader as is_real, but returns the value and does not check the
/// consumed index.
/// </summary>
public static double to_double__2(byte[] s, int s__first, int s__last)
{
  double  result;
  int  last;
  
  {
    byte[] text = s;
    int start = s__first;
    int stop = s__last;
    Dbl resultHolder = new Dbl();
    Dbl resultRef = resultHolder;
    Int lastHolder = new Int();
    Int lastRef = lastHolder;
    
    ada.long_float_text_io_pkg.get__3(text, start, stop, resultRef, lastRef);
    result = resultHolder.all;
    last = lastHolder.all;
  }
  
  return result;
}

public static double to_double__3(unbounded_string u)
{
  ada_string  text;
  
  {
    text = unbounded_string.to_string(u);
  }
  
  return to_double__2(text.all, text.first, text.last);
}

public static double to_double__4(int i)
{
  return (double) i;
}

public static double to_double__5(long l)
{
  // Longs beyond 2^53 can lose precision: 9007199254740993 becomes 9007199254740992.
  return (double) l;
}

public static double to_double__6(float f)
{
  // Widening is exact, so 0.1f yields 0.100000001490116..., the float's own value, not 0.1.
  return (double) f;
}

public static double to_double__7(double d)
{
  return d;
}

public static ada_string to_string(int i, int @base)
{
  byte[]  s;
  
  {
    // put__3 writes i in the given base into positions 1..16. That is enough room for
    // int.MinValue's 11 characters in base 10.
    s = new byte[16];
    ada.integer_text_io_pkg.put__3(s, 1, 16, i, @base);
  }
  
  ada_string  t;
  ada_string  r;
  
  {
    // Trimming both ends leaves only the written number, so 42 comes back as "42" without padding.
    t = ada.strings.fixed_pkg.trim(s, 1, 16, ada.strings.trim_end.both);
  }
  
  byte[]  chars;
  
  {
    chars = t.all;
    
    {
      // The trimmed characters are copied into a new array of the same length and stored back in
      // t, so the returned ada_string does not share the array that trim returned.
      int length = (chars).Length;
      System.Array.Copy((System.Array) chars, 0, (System.Array) (chars =
        new byte[length]), 0, length);
    }
    
    t.all = chars;
    r = t;
  }
  
  return r;
}

public static ada_string to_string__2(long l, int @base)
{
  byte[]  s;
  
  {
    // 32 bytes leave room for the 20 characters of long.MinValue in base 10.
    s = new byte[32];
    ada.long_long_integer_text_io_pkg.put__3(s, 1, 32, l, @base);
  }
  
  ada_string  trimmed;
  ada_string  r;
  
  {
    trimmed = ada.strings.fixed_pkg.trim(s, 1, 32, ada.strings.trim_end.both);
  }
  
  byte[]  chars;
  
  {
    chars = trimmed.all;
    
    {
      // Gives the trimmed result its own array, as in to_string.
      int length = (chars).Length;
      System.Array.Copy((System.Array) chars, 0, (System.Array) (chars =
        new byte[length]), 0, length);
    }
    
    trimmed.all = chars;
    r = trimmed;
  }
  
  return r;
}

public static ada_string to_string__3(float f, int aft, int exp)
{
  byte[]  s;
  int  aft_is_zero, exp_is_zero;
  ada_string  rounded;
  ada_string  t;
  ada_string  r;
  byte[]  chars;
  
  {
    // The 30-byte buffer is used only on the path where aft or exp is nonzero.
    s = new byte[30];
    
    if (aft == 0)
    {
      aft_is_zero = 1;
    }
    else
    {
      aft_is_zero = 0;
    }
    
    if (exp == 0)
    {
      exp_is_zero = 1;
    }
    else
    {
      exp_is_zero = 0;
    }
  }
  
  // Each flag is 1 only when its parameter is 0, so this branch is taken only when both aft
  // and exp are 0.
  if ((aft_is_zero & exp_is_zero) != 0)
  {
    // This path prints a rounded int, so the to_integer__6 bounds guard the cast; NaN is rejected
    // here too.
    if (!(f >= -2147483648f) || !(f < 2147483648f))
    {
      __gnat_rcheck_10("utils.adb", 737);
    }
    
    {
      // With aft = 0 and exp = 0, the value is rounded and printed as a plain integer in the
      // default base, so 2.6 gives "3" with no decimal point.
      rounded = to_string((int) GNAT_libc.round((double) f),
        ada.integer_text_io_pkg.default_base);
    }
    
    {
      t = rounded;
      
      {
        // rounded and t are the same object here, so this replaces rounded's array with a fresh
        // copy before it is returned.
        int length = (t.all).Length;
        System.Array.Copy((System.Array) t.all, 0, (System.Array) (t.all =
          new byte[length]), 0, length);
      }
      
      r = t;
      return r;
    }
  }
  
  // Any other pair, including aft = 0 with a nonzero exp, goes to the float writer with aft and
  // exp unchanged, and the result is then trimmed.
  ada.float_text_io_pkg.put__3(s, 1, 30, f, aft, exp);
  
  {
    t = ada.strings.fixed_pkg.trim(s, 1, 30, ada.strings.trim_end.both);
  }
  
  {
    chars = t.all;
    
    {
      int length = (chars).Length;
      System.Array.Copy((System.Array) chars, 0, (System.Array) (chars =
        new byte[length]), 0, length);
    }
    
    t.all = chars;
    r = t;
  }
  
  return r;
}

public static ada_string to_string__4(double d, int aft, int exp)
{
  byte[]  s;
  int  aft_is_zero, exp_is_zero;
  ada_string  rounded;
  ada_string  t;
  ada_string  r;
  byte[]  chars;
  
  {
    // The double version uses a 40-byte buffer and the long_float writer, but otherwise follows
    // to_string__3 step for step.
    s = new byte[40];
    
    if (aft == 0)
    {
      aft_is_zero = 1;
    }
    else
    {
      aft_is_zero = 0;
    }
    
    if (exp == 0)
    {
      exp_is_zero = 1;
    }
    else
    {
      exp_is_zero = 0;
    }
  }
  
  if ((aft_is_zero & exp_is_zero) != 0)
  {
    // These are the to_integer__7 bounds, so 3000000000.0 with aft = 0 and exp = 0 goes to
    // __gnat_rcheck_10 instead of being printed.
    if (!(d > -2147483648.5) || !(d < 2147483647.5))
    {
      __gnat_rcheck_10("utils.adb", 752);
    }
    
    {
      rounded = to_string((int) GNAT_libc.round(d), ada.integer_text_io_pkg.default_base);
    }
    
    {
      t = rounded;
      
      {
        int length = (t.all).Length;
        System.Array.Copy((System.Array) t.all, 0, (System.Array) (t.all =
          new byte[length]), 0, length);
      }
      
      r = t;
      return r;
    }
  }
  
  // aft and exp pass unchanged to the long_float writer, which fills positions 1..40 before the
  // trim.
  ada.long_float_text_io_pkg.put__3(s, 1, 40, d, aft, exp);
  
  {
    t = ada.strings.fixed_pkg.trim(s, 1, 40, ada.strings.trim_end.both);
  }
  
  {
    chars = t.all;
    
    {
      int length = (chars).Length;
      System.Array.Copy((System.Array) chars, 0, (System.Array) (chars =
        new byte[length]), 0, length);
    }
    
    t.all = chars;
    r = t;
  }
  
  return r;
}
}
