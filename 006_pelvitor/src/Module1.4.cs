/*
 * Manipulates native containers and reference holders through raw 32-bit pointer arithmetic. Each
 * array container is treated as three words: the first element at offset 0, one past the last
 * element at offset 4, and a limit at offset 8, with 4-byte elements. Appends compare the end with
 * the limit, call a per-type growth routine when they are equal, copy one word into the end slot
 * and advance the end by 4. Clears walk the elements, free the block and zero the header. Holders
 * drop a nonzero word by passing it to cua, copies pass a nonzero word to ctz, and the tree and
 * map helpers mostly compute field and link addresses from node bases.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Appends the word at _Val to vector d and passes a nonzero copied value to ctz. The work
    /// splits on whether _Val points into d's own elements, because the growth call could otherwise
    /// leave _Val aimed at a block that is no longer in use.
    /// </summary>
    internal static unsafe void PushBackHandle(std.HandleVector* d, osg.HandleRef* _Val)
    {
        osg.HandleRef* local1;
        osg.HandleRef* local4;
        int local7;
        int local8;
        // num is the current end address, which is the word at offset 4. It serves both the
        // inside-check and the comparison with the limit word at offset 8.
        uint num = *(uint*)((int)d + 4);
        nint num2;
        // _Val counts as inside when start <= _Val < end. Example: with start 0x1000 and end
        // 0x1010, _Val 0x1008 is inside and num2 becomes 1, while 0x1010, the end itself, is
        // outside.
        if ((uint)_Val >= num || *(uint*)d > (uint)_Val)
        {
            num2 = (nint)0;
        }
        else
        {
            num2 = (nint)1;
        }
        if ((byte)num2 != 0)
        {
            // Saves the source as an element index instead of an address. With start 0x1000 and
            // _Val 0x1008 this gives 8 >> 2 = 2.
            int num3 = (int)((nint)_Val - *(int*)d >> 2);
            // When the end has reached the limit, cgx is called for one more element before
            // anything is written.
            if (num == *(uint*)((int)d + 8))
            {
                cgx(d, 1u);
            }
            // Rebuilds the source address from the saved index and the start word read after cgx.
            // If cgx moved the elements to a block at 0x2000, the copy reads from 0x2008 and not
            // from the old address.
            osg.HandleRef* local2 = (osg.HandleRef*)(num3 * 4 + *(int*)d);
            // The destination is the slot at the end, reread after any growth.
            local4 = (osg.HandleRef*)(*(uint*)((int)d + 4));
            osg.HandleRef* local3 = local4;
            // The flag is set on every normal path through the try, so the finally's delete runs
            // only if an exception leaves the try before the flag is set, for example from ctz.
            bool local5 = false;
            try
            {
                // A zero end address skips the write, but the end is still advanced by 4 below.
                if (local4 == null)
                {
                    local5 = true;
                }
                else
                {
                    local7 = *(int*)local2;
                    *(uint*)local4 = (uint)local7;
                    // A zero word is stored without a ctz call; only nonzero values are passed on.
                    if (local7 == 0)
                    {
                        local5 = true;
                    }
                    else
                    {
                        ctz(local7);
                        local5 = true;
                    }
                }
            }
            finally
            {
                if (!local5)
                {
                    delete((void*)local3, (void*)local4);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
        else
        {
            // A source outside the vector is not touched by growth, so _Val is read directly after
            // any cgx call.
            if (num == *(uint*)((int)d + 8))
            {
                cgx(d, 1u);
            }
            // As in the inside case, the destination is the end slot read after growth.
            local1 = (osg.HandleRef*)(*(uint*)((int)d + 4));
            osg.HandleRef* local9 = local1;
            bool local10 = false;
            try
            {
                if (local1 == null)
                {
                    local10 = true;
                }
                else
                {
                    // Copies the caller's word; a nonzero value goes to ctz and zero is stored as
                    // is.
                    local8 = *(int*)_Val;
                    *(uint*)local1 = (uint)local8;
                    if (local8 == 0)
                    {
                        local10 = true;
                    }
                    else
                    {
                        ctz(local8);
                        local10 = true;
                    }
                }
            }
            finally
            {
                if (!local10)
                {
                    delete((void*)local9, (void*)local1);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
    }
    /// <summary>
    /// Delegates to ClearSlotVector, so each element is dropped, the block is freed and all three
    /// header words end at zero.
    /// </summary>
    internal static unsafe void DisposeSlotVector(std.SlotVector* d)
    {
        ClearSlotVector(d);
    }
    /// <summary>
    /// Same append as PushBackHandle for SlotRef elements, with cgz as the growth call. The
    /// index-based reread again covers a _Val that lies inside the vector.
    /// </summary>
    internal static unsafe void PushBackSlot(std.SlotVector* d, osg.SlotRef* _Val)
    {
        osg.SlotRef* local1;
        osg.SlotRef* local4;
        int local7;
        int local8;
        uint num = *(uint*)((int)d + 4);
        nint num2;
        if ((uint)_Val >= num || *(uint*)d > (uint)_Val)
        {
            num2 = (nint)0;
        }
        else
        {
            num2 = (nint)1;
        }
        if ((byte)num2 != 0)
        {
            // The index is taken before cgz runs because cgz may move the elements. Example: start
            // 0x4000 and _Val 0x4004 give index 1.
            int num3 = (int)((nint)_Val - *(int*)d >> 2);
            if (num == *(uint*)((int)d + 8))
            {
                cgz(d, 1u);
            }
            // The source is re-based on the start word that holds after cgz.
            osg.SlotRef* local2 = (osg.SlotRef*)(num3 * 4 + *(int*)d);
            local4 = (osg.SlotRef*)(*(uint*)((int)d + 4));
            osg.SlotRef* local3 = local4;
            bool local5 = false;
            try
            {
                if (local4 == null)
                {
                    local5 = true;
                }
                else
                {
                    local7 = *(int*)local2;
                    *(uint*)local4 = (uint)local7;
                    if (local7 == 0)
                    {
                        local5 = true;
                    }
                    else
                    {
                        ctz(local7);
                        local5 = true;
                    }
                }
            }
            finally
            {
                if (!local5)
                {
                    delete((void*)local3, (void*)local4);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
        else
        {
            if (num == *(uint*)((int)d + 8))
            {
                cgz(d, 1u);
            }
            // This is the outside-source path. It copies from _Val after any growth and into the
            // end slot.
            local1 = (osg.SlotRef*)(*(uint*)((int)d + 4));
            osg.SlotRef* local9 = local1;
            bool local10 = false;
            try
            {
                if (local1 == null)
                {
                    local10 = true;
                }
                else
                {
                    local8 = *(int*)_Val;
                    *(uint*)local1 = (uint)local8;
                    if (local8 == 0)
                    {
                        local10 = true;
                    }
                    else
                    {
                        ctz(local8);
                        local10 = true;
                    }
                }
            }
            finally
            {
                if (!local10)
                {
                    delete((void*)local9, (void*)local1);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
    }
    /// <summary>
    /// Same append for ItemRef elements, growing through chb when the end equals the limit.
    /// </summary>
    internal static unsafe void PushBackItem(std.ItemVector* d, osg.ItemRef* _Val)
    {
        osg.ItemRef* local1;
        osg.ItemRef* local4;
        int local7;
        int local8;
        uint num = *(uint*)((int)d + 4);
        nint num2;
        if ((uint)_Val >= num || *(uint*)d > (uint)_Val)
        {
            num2 = (nint)0;
        }
        else
        {
            num2 = (nint)1;
        }
        if ((byte)num2 != 0)
        {
            // Example: start 0x3000 and _Val 0x300C give index 3, which is later re-based on
            // whatever start holds after chb.
            int num3 = (int)((nint)_Val - *(int*)d >> 2);
            if (num == *(uint*)((int)d + 8))
            {
                chb(d, 1u);
            }
            osg.ItemRef* local2 = (osg.ItemRef*)(num3 * 4 + *(int*)d);
            local4 = (osg.ItemRef*)(*(uint*)((int)d + 4));
            osg.ItemRef* local3 = local4;
            bool local5 = false;
            try
            {
                if (local4 == null)
                {
                    local5 = true;
                }
                else
                {
                    local7 = *(int*)local2;
                    *(uint*)local4 = (uint)local7;
                    if (local7 == 0)
                    {
                        local5 = true;
                    }
                    else
                    {
                        ctz(local7);
                        local5 = true;
                    }
                }
            }
            finally
            {
                if (!local5)
                {
                    delete((void*)local3, (void*)local4);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
        else
        {
            if (num == *(uint*)((int)d + 8))
            {
                chb(d, 1u);
            }
            // This is the outside-source path. _Val is read directly because it cannot move with
            // the vector's block.
            local1 = (osg.ItemRef*)(*(uint*)((int)d + 4));
            osg.ItemRef* local9 = local1;
            bool local10 = false;
            try
            {
                if (local1 == null)
                {
                    local10 = true;
                }
                else
                {
                    local8 = *(int*)_Val;
                    *(uint*)local1 = (uint)local8;
                    if (local8 == 0)
                    {
                        local10 = true;
                    }
                    else
                    {
                        ctz(local8);
                        local10 = true;
                    }
                }
            }
            finally
            {
                if (!local10)
                {
                    delete((void*)local9, (void*)local1);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
    }
    /// <summary>
    /// Empties a ComponentRef holder. A nonzero word is passed to cua and then the word is zeroed.
    /// A holder that is already zero gets no call, so a second reset makes no cua call.
    /// </summary>
    internal static unsafe void ResetComponentRef(osg.ComponentRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Makes d hold the same pointer as rp and returns d for chaining. Nothing happens when both
    /// already hold the same value, so self-assignment never passes the kept value to cua.
    /// Otherwise the new value is stored, a nonzero new value goes to ctz, and a nonzero old value
    /// goes to cua.
    /// </summary>
    internal static unsafe osg.ComponentRef* AssignComponentRef(osg.ComponentRef* d, osg.ComponentRef* rp)
    {
        pelvitor.io.GeComponent* ptr = (pelvitor.io.GeComponent*)(*(int*)d);
        uint num = (uint)(*(int*)rp);
        if ((uint)ptr != num)
        {
            *(int*)d = (int)num;
            // A zero new value is stored without a ctz call.
            if (num != 0u)
            {
                ctz(num);
            }
            // The old pointer was captured before the store, so d already names the new value by
            // the time the old one reaches cua.
            if (ptr != null)
            {
                cua((osg.Referenced*)ptr);
            }
        }
        return d;
    }
    /// <summary>
    /// Same reset for a RefPtrB holder: cua on a nonzero word, then the word is zeroed.
    /// </summary>
    internal static unsafe void ResetRefPtrB(osg.RefPtrB* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Same reset for a RefPtr holder. A zero word is left as zero with no call.
    /// </summary>
    internal static unsafe void ResetRefPtr(osg.RefPtr* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Same reset for a HandleRef holder, which is also the per-element step of ClearHandleVector.
    /// </summary>
    internal static unsafe void ResetHandleRef(osg.HandleRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Same reset for a SlotRef holder.
    /// </summary>
    internal static unsafe void ResetSlotRef(osg.SlotRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Frees the storage of a vector of raw ILayer pointers. After cpx, only the block at the start
    /// address is deleted, and the elements are not visited one by one. A vector whose start word
    /// is zero skips cpx and delete, and the three header words are zeroed in both cases.
    /// </summary>
    internal static unsafe void ClearLayerVector(std.LayerVector* d)
    {
        if (*(int*)d != 0)
        {
            cpx((std._Container_base0*)d);
            delete(*(int*)d);
        }
        *(uint*)d = 0u;
        *(uint*)((int)d + 4) = 0u;
        *(uint*)((int)d + 8) = 0u;
    }
    /// <summary>
    /// Appends a raw ILayer pointer word. Unlike the reference appends, the copied word is not
    /// passed to ctz. The inside check and the index reread guard against chz moving the block
    /// while _Val points into it.
    /// </summary>
    internal static unsafe void PushBackLayer(std.LayerVector* d, pelvitor.mdl.ILayer** _Val)
    {
        pelvitor.mdl.ILayer** local1;
        pelvitor.mdl.ILayer** local3;
        uint num = *(uint*)((int)d + 4);
        nint num2;
        if ((uint)_Val >= num || *(uint*)d > (uint)_Val)
        {
            num2 = (nint)0;
        }
        else
        {
            num2 = (nint)1;
        }
        if ((byte)num2 != 0)
        {
            // Example: start 0x5000 and _Val 0x5008 give index 2.
            int num3 = (int)((nint)_Val - *(int*)d >> 2);
            if (num == *(uint*)((int)d + 8))
            {
                chz(d, 1u);
            }
            // The source is rebuilt from the start word read after chz, so a move of the elements
            // is followed.
            pelvitor.mdl.ILayer** local2 = (pelvitor.mdl.ILayer**)(num3 * 4 + *(int*)d);
            local3 = (pelvitor.mdl.ILayer**)(*(uint*)((int)d + 4));
            pelvitor.mdl.ILayer** local4 = local3;
            bool local5 = false;
            try
            {
                if (local3 == null)
                {
                    local5 = true;
                }
                else
                {
                    *(uint*)local3 = *(uint*)local2;
                    local5 = true;
                }
            }
            finally
            {
                if (!local5)
                {
                    delete((void*)local4, (void*)local3);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
        else
        {
            if (num == *(uint*)((int)d + 8))
            {
                chz(d, 1u);
            }
            // This is the outside-source path. The word at _Val is copied directly into the end
            // slot after any growth.
            local1 = (pelvitor.mdl.ILayer**)(*(uint*)((int)d + 4));
            pelvitor.mdl.ILayer** local6 = local1;
            bool local7 = false;
            try
            {
                if (local1 == null)
                {
                    local7 = true;
                }
                else
                {
                    *(uint*)local1 = *(uint*)_Val;
                    local7 = true;
                }
            }
            finally
            {
                if (!local7)
                {
                    delete((void*)local6, (void*)local1);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
    }
    /// <summary>
    /// Same reset for an ItemRef holder.
    /// </summary>
    internal static unsafe void ResetItemRef(osg.ItemRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Same reset for a DrawableRef holder.
    /// </summary>
    internal static unsafe void ResetDrawableRef(osg.DrawableRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Points holder d at ptr and returns d. Equal values return at once. Otherwise the old pointer
    /// is kept in ptr2, ptr is stored, a nonzero ptr goes to ctz, and a nonzero old pointer goes to
    /// cua. Unlike AssignComponentRef, the new value comes as a raw pointer and not from another
    /// holder.
    /// </summary>
    internal static unsafe osg.DrawableRef* AssignDrawableRef(osg.DrawableRef* d, pelvitor.io.GeDrawable* ptr)
    {
        uint num = (uint)(*(int*)d);
        if (num == (uint)ptr)
        {
            return d;
        }
        pelvitor.io.GeDrawable* ptr2 = (pelvitor.io.GeDrawable*)num;
        *(uint*)d = (uint)ptr;
        if (ptr != null)
        {
            ctz((osg.Referenced*)ptr);
        }
        if (ptr2 != null)
        {
            cua((osg.Referenced*)ptr2);
        }
        return d;
    }
    /// <summary>
    /// Returns the holder's first word as the manager pointer without any check, so a zero word
    /// comes back as null.
    /// </summary>
    internal static unsafe pelvitor.mdl.IMaterialManager* GetMaterialManager(MaterialManagerHolder* d)
    {
        return (pelvitor.mdl.IMaterialManager*)(*(int*)d);
    }
    /// <summary>
    /// Drops each RefPtr between start and end, frees the block and zeroes the header. A zero start
    /// skips everything but the zeroing, so calling twice is a no-op after the first call.
    /// </summary>
    internal static unsafe void ClearRefVector(std.RefVector* d)
    {
        if (*(int*)d != 0)
        {
            cpx((std._Container_base0*)d);
            // local1 is the end address, and the loop stops only on exact equality with it. An
            // empty vector, where start equals end, is freed without entering the loop.
            osg.RefPtr* local1 = (osg.RefPtr*)(*(int*)((int)d + 4));
            osg.RefPtr* ptr = (osg.RefPtr*)(*(int*)d);
            if (ptr != local1)
            {
                do
                {
                    // Each nonzero element goes to cua and the slot is zeroed before stepping 4
                    // bytes. Example: start 0x1000 and end 0x100C visit 0x1000, 0x1004 and 0x1008.
                    uint num = *(uint*)ptr;
                    if (num != 0u)
                    {
                        cua(num);
                    }
                    *(int*)ptr = 0;
                    ptr = (osg.RefPtr*)((int)ptr + 4);
                }
                while (ptr != local1);
            }
            // The block is deleted only after the walk, because the walk reads from it. The header
            // words are cleared afterwards.
            delete(*(int*)d);
        }
        *(uint*)d = 0u;
        *(uint*)((int)d + 4) = 0u;
        *(uint*)((int)d + 8) = 0u;
    }
    /// <summary>
    /// Same clear for RefPtrB elements: drop each nonzero element, free the block, then zero the
    /// start, end and limit words.
    /// </summary>
    internal static unsafe void ClearRefVectorB(std.RefVectorB* d)
    {
        if (*(int*)d != 0)
        {
            cpx((std._Container_base0*)d);
            osg.RefPtrB* local1 = (osg.RefPtrB*)(*(int*)((int)d + 4));
            osg.RefPtrB* ptr = (osg.RefPtrB*)(*(int*)d);
            if (ptr != local1)
            {
                do
                {
                    uint num = *(uint*)ptr;
                    if (num != 0u)
                    {
                        cua(num);
                    }
                    *(int*)ptr = 0;
                    ptr = (osg.RefPtrB*)((int)ptr + 4);
                }
                while (ptr != local1);
            }
            delete(*(int*)d);
        }
        *(uint*)d = 0u;
        *(uint*)((int)d + 4) = 0u;
        *(uint*)((int)d + 8) = 0u;
    }
    /// <summary>
    /// Same clear for HandleRef elements. ClearSlotVector and ClearItemVector follow the identical
    /// steps.
    /// </summary>
    internal static unsafe void ClearHandleVector(std.HandleVector* d)
    {
        if (*(int*)d != 0)
        {
            cpx((std._Container_base0*)d);
            osg.HandleRef* local1 = (osg.HandleRef*)(*(int*)((int)d + 4));
            osg.HandleRef* ptr = (osg.HandleRef*)(*(int*)d);
            if (ptr != local1)
            {
                do
                {
                    uint num = *(uint*)ptr;
                    if (num != 0u)
                    {
                        cua(num);
                    }
                    *(int*)ptr = 0;
                    ptr = (osg.HandleRef*)((int)ptr + 4);
                }
                while (ptr != local1);
            }
            delete(*(int*)d);
        }
        *(uint*)d = 0u;
        *(uint*)((int)d + 4) = 0u;
        *(uint*)((int)d + 8) = 0u;
    }
    /// <summary>
    /// Same clear for SlotRef elements, which is also reached through DisposeSlotVector.
    /// </summary>
    internal static unsafe void ClearSlotVector(std.SlotVector* d)
    {
        if (*(int*)d != 0)
        {
            cpx((std._Container_base0*)d);
            osg.SlotRef* local1 = (osg.SlotRef*)(*(int*)((int)d + 4));
            osg.SlotRef* ptr = (osg.SlotRef*)(*(int*)d);
            if (ptr != local1)
            {
                do
                {
                    uint num = *(uint*)ptr;
                    if (num != 0u)
                    {
                        cua(num);
                    }
                    *(int*)ptr = 0;
                    ptr = (osg.SlotRef*)((int)ptr + 4);
                }
                while (ptr != local1);
            }
            delete(*(int*)d);
        }
        *(uint*)d = 0u;
        *(uint*)((int)d + 4) = 0u;
        *(uint*)((int)d + 8) = 0u;
    }
    /// <summary>
    /// Same clear for ItemRef elements.
    /// </summary>
    internal static unsafe void ClearItemVector(std.ItemVector* d)
    {
        if (*(int*)d != 0)
        {
            cpx((std._Container_base0*)d);
            osg.ItemRef* local1 = (osg.ItemRef*)(*(int*)((int)d + 4));
            osg.ItemRef* ptr = (osg.ItemRef*)(*(int*)d);
            if (ptr != local1)
            {
                do
                {
                    uint num = *(uint*)ptr;
                    if (num != 0u)
                    {
                        cua(num);
                    }
                    *(int*)ptr = 0;
                    ptr = (osg.ItemRef*)((int)ptr + 4);
                }
                while (ptr != local1);
            }
            delete(*(int*)d);
        }
        *(uint*)d = 0u;
        *(uint*)((int)d + 4) = 0u;
        *(uint*)((int)d + 8) = 0u;
    }
    /// <summary>
    /// Fills e from d and returns e. e's first word copies d's first word, e's second word is set
    /// to 0, and e's third word copies d's word at offset 12, which is read before any write to e.
    /// </summary>
    internal static unsafe std.VectorIteratorOut* MakeVectorIterator(std.VectorIterator* d, std.VectorIteratorOut* e)
    {
        uint num = *(uint*)((int)d + 12);
        *(uint*)((int)e + 4) = 0u;
        *(uint*)e = *(uint*)d;
        *(uint*)((int)e + 8) = num;
        return e;
    }
    /// <summary>
    /// Same three-word build as MakeVectorIterator, for the const iterator types.
    /// </summary>
    internal static unsafe std.VectorConstIteratorOut* MakeVectorConstIterator(std.VectorConstIterator* d, std.VectorConstIteratorOut* e)
    {
        uint num = *(uint*)((int)d + 12);
        *(uint*)((int)e + 4) = 0u;
        *(uint*)e = *(uint*)d;
        *(uint*)((int)e + 8) = num;
        return e;
    }
    /// <summary>
    /// Same three-word build: the first word is copied, the second is zeroed and the third is taken
    /// from offset 12.
    /// </summary>
    internal static unsafe std.VectorCursorOut* MakeVectorCursor(std.VectorCursor* d, std.VectorCursorOut* e)
    {
        uint num = *(uint*)((int)d + 12);
        *(uint*)((int)e + 4) = 0u;
        *(uint*)e = *(uint*)d;
        *(uint*)((int)e + 8) = num;
        return e;
    }
    /// <summary>
    /// Same three-word build as the other Make helpers.
    /// </summary>
    internal static unsafe std.VectorPositionOut* MakeVectorPosition(std.VectorPosition* d, std.VectorPositionOut* e)
    {
        uint num = *(uint*)((int)d + 12);
        *(uint*)((int)e + 4) = 0u;
        *(uint*)e = *(uint*)d;
        *(uint*)((int)e + 8) = num;
        return e;
    }
    /// <summary>
    /// Drops each element in [_First, _Last) the way ClearRefVector's loop does, but frees no
    /// storage and never reads d. Equal bounds do nothing. The loop ends only when ptr equals _Last
    /// exactly, so _Last must be a 4-byte step multiple past _First.
    /// </summary>
    internal static unsafe void DestroyRefRange(std.RefVector* d, osg.RefPtr* _First, osg.RefPtr* _Last)
    {
        osg.RefPtr* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                uint num = *(uint*)ptr;
                if (num != 0u)
                {
                    cua(num);
                }
                *(int*)ptr = 0;
                ptr = (osg.RefPtr*)((int)ptr + 4);
            }
            while (ptr != _Last);
        }
    }
    /// <summary>
    /// Deletes the block at _Ptr. The allocator d and the count argument are not used.
    /// </summary>
    internal static unsafe void FreeRefBlock(std.RefAllocator* d, osg.RefPtr* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Range drop for RefPtrB elements, with the same exact-equality stop condition.
    /// </summary>
    internal static unsafe void DestroyRefRangeB(std.RefVectorB* d, osg.RefPtrB* _First, osg.RefPtrB* _Last)
    {
        osg.RefPtrB* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                uint num = *(uint*)ptr;
                if (num != 0u)
                {
                    cua(num);
                }
                *(int*)ptr = 0;
                ptr = (osg.RefPtrB*)((int)ptr + 4);
            }
            while (ptr != _Last);
        }
    }
    /// <summary>
    /// Deletes the block at _Ptr and ignores the allocator and the count.
    /// </summary>
    internal static unsafe void FreeRefBlockB(std.RefAllocatorB* d, osg.RefPtrB* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Range drop for HandleRef elements: cua on each nonzero word, then the slot is zeroed.
    /// </summary>
    internal static unsafe void DestroyHandleRange(std.HandleVector* d, osg.HandleRef* _First, osg.HandleRef* _Last)
    {
        osg.HandleRef* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                uint num = *(uint*)ptr;
                if (num != 0u)
                {
                    cua(num);
                }
                *(int*)ptr = 0;
                ptr = (osg.HandleRef*)((int)ptr + 4);
            }
            while (ptr != _Last);
        }
    }
    /// <summary>
    /// Deletes the block at _Ptr; the allocator and the count are not used.
    /// </summary>
    internal static unsafe void FreeHandleBlock(std.HandleAllocator* d, osg.HandleRef* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Range drop for SlotRef elements.
    /// </summary>
    internal static unsafe void DestroySlotRange(std.SlotVector* d, osg.SlotRef* _First, osg.SlotRef* _Last)
    {
        osg.SlotRef* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                uint num = *(uint*)ptr;
                if (num != 0u)
                {
                    cua(num);
                }
                *(int*)ptr = 0;
                ptr = (osg.SlotRef*)((int)ptr + 4);
            }
            while (ptr != _Last);
        }
    }
    /// <summary>
    /// Deletes the block at _Ptr; the allocator and the count are not used.
    /// </summary>
    internal static unsafe void FreeSlotBlock(std.SlotAllocator* d, osg.SlotRef* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Range drop for ItemRef elements.
    /// </summary>
    internal static unsafe void DestroyItemRange(std.ItemVector* d, osg.ItemRef* _First, osg.ItemRef* _Last)
    {
        osg.ItemRef* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                uint num = *(uint*)ptr;
                if (num != 0u)
                {
                    cua(num);
                }
                *(int*)ptr = 0;
                ptr = (osg.ItemRef*)((int)ptr + 4);
            }
            while (ptr != _Last);
        }
    }
    /// <summary>
    /// Deletes the block at _Ptr; the allocator and the count are not used.
    /// </summary>
    internal static unsafe void FreeItemBlock(std.ItemAllocator* d, osg.ItemRef* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Deletes the block of raw ILayer pointers at _Ptr; the allocator and the count are not used.
    /// </summary>
    internal static unsafe void FreeLayerBlock(std.LayerAllocator* d, pelvitor.mdl.ILayer** _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Passes the range [_First, _Last), the destination _Ptr, the allocator stored at offset 12 of
    /// d, a zero and a default tag value to cjy, and returns cjy's result unchanged.
    /// </summary>
    internal static unsafe osg.RefPtr* CopyRefRangeToTail(std.RefVector* d, osg.RefPtr* _First, osg.RefPtr* _Last, osg.RefPtr* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag local1 = default(std._Nonscalar_ptr_iterator_tag);
        return cjy(_First, _Last, _Ptr, (std.RefAllocator*)((int)d + 12), 0, local1);
    }
    /// <summary>
    /// Same forwarding to cka for RefPtrB elements, with the allocator at offset 12 of d.
    /// </summary>
    internal static unsafe osg.RefPtrB* CopyRefRangeToTailB(std.RefVectorB* d, osg.RefPtrB* _First, osg.RefPtrB* _Last, osg.RefPtrB* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag local1 = default(std._Nonscalar_ptr_iterator_tag);
        return cka(_First, _Last, _Ptr, (std.RefAllocatorB*)((int)d + 12), 0, local1);
    }
    /// <summary>
    /// Same forwarding to ckc for HandleRef elements.
    /// </summary>
    internal static unsafe osg.HandleRef* CopyHandleRangeToTail(std.HandleVector* d, osg.HandleRef* _First, osg.HandleRef* _Last, osg.HandleRef* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag local1 = default(std._Nonscalar_ptr_iterator_tag);
        return ckc(_First, _Last, _Ptr, (std.HandleAllocator*)((int)d + 12), 0, local1);
    }
    /// <summary>
    /// Same forwarding to cke for SlotRef elements.
    /// </summary>
    internal static unsafe osg.SlotRef* CopySlotRangeToTail(std.SlotVector* d, osg.SlotRef* _First, osg.SlotRef* _Last, osg.SlotRef* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag local1 = default(std._Nonscalar_ptr_iterator_tag);
        return cke(_First, _Last, _Ptr, (std.SlotAllocator*)((int)d + 12), 0, local1);
    }
    /// <summary>
    /// Same forwarding to ckg for ItemRef elements.
    /// </summary>
    internal static unsafe osg.ItemRef* CopyItemRangeToTail(std.ItemVector* d, osg.ItemRef* _First, osg.ItemRef* _Last, osg.ItemRef* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag local1 = default(std._Nonscalar_ptr_iterator_tag);
        return ckg(_First, _Last, _Ptr, (std.ItemAllocator*)((int)d + 12), 0, local1);
    }
    /// <summary>
    /// Moves the raw pointers in [_First, _Last) to _Ptr with memmove, which allows the source and
    /// destination to overlap, and returns the address one past the last moved slot.
    /// </summary>
    internal static unsafe pelvitor.mdl.ILayer** MoveLayerRange(std.LayerVector* d, pelvitor.mdl.ILayer** _First, pelvitor.mdl.ILayer** _Last, pelvitor.mdl.ILayer** _Ptr)
    {
        // The byte count is the element count times 4. Example: _First 0x100 and _Last 0x10C give
        // 3 elements and 12 bytes, so the result is _Ptr + 12. A byte gap that is not a multiple
        // of 4 is rounded down by the shift.
        uint num = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        // memmove returns its destination, so adding num yields the end of the moved range.
        return (pelvitor.mdl.ILayer**)((nint)memmove((void*)_Ptr, (void*)_First, num) + (int)num);
    }
    /// <summary>
    /// Drops one element: a nonzero word goes to cua and the slot is zeroed. The allocator is not
    /// used.
    /// </summary>
    internal static unsafe void DestroyRefElement(std.RefAllocator* _Alval, osg.RefPtr* _Pdest)
    {
        uint num = *(uint*)_Pdest;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)_Pdest = 0u;
    }
    /// <summary>
    /// Same single-element drop for RefPtrB.
    /// </summary>
    internal static unsafe void DestroyRefElementB(std.RefAllocatorB* _Alval, osg.RefPtrB* _Pdest)
    {
        uint num = *(uint*)_Pdest;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)_Pdest = 0u;
    }
    /// <summary>
    /// Same single-element drop for HandleRef.
    /// </summary>
    internal static unsafe void DestroyHandleElement(std.HandleAllocator* _Alval, osg.HandleRef* _Pdest)
    {
        uint num = *(uint*)_Pdest;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)_Pdest = 0u;
    }
    /// <summary>
    /// Same single-element drop for SlotRef.
    /// </summary>
    internal static unsafe void DestroySlotElement(std.SlotAllocator* _Alval, osg.SlotRef* _Pdest)
    {
        uint num = *(uint*)_Pdest;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)_Pdest = 0u;
    }
    /// <summary>
    /// Same single-element drop for ItemRef.
    /// </summary>
    internal static unsafe void DestroyItemElement(std.ItemAllocator* _Alval, osg.ItemRef* _Pdest)
    {
        uint num = *(uint*)_Pdest;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)_Pdest = 0u;
    }
    /// <summary>
    /// Copy-constructs one RefPtr at _Pdest from _Src. The word is copied and, if nonzero, passed
    /// to ctz. A null _Pdest writes nothing. The flag is set on every normal path, so the finally's
    /// delete runs only if an exception leaves the try first.
    /// </summary>
    internal static unsafe void ConstructRefElement(std.RefAllocator* _Alval, osg.RefPtr* _Pdest, osg.RefPtr* _Src)
    {
        osg.RefPtr* local4 = _Pdest;
        bool local5 = false;
        try
        {
            if (_Pdest == null)
            {
                local5 = true;
            }
            else
            {
                int local7 = *(int*)_Src;
                *(uint*)_Pdest = (uint)local7;
                if (local7 == 0)
                {
                    local5 = true;
                }
                else
                {
                    ctz(local7);
                    local5 = true;
                }
            }
        }
        finally
        {
            if (!local5)
            {
                delete((void*)local4, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Same copy-construct for RefPtrB: copy the word, pass a nonzero value to ctz, and skip a null
    /// destination.
    /// </summary>
    internal static unsafe void ConstructRefElementB(std.RefAllocatorB* _Alval, osg.RefPtrB* _Pdest, osg.RefPtrB* _Src)
    {
        osg.RefPtrB* local4 = _Pdest;
        bool local5 = false;
        try
        {
            if (_Pdest == null)
            {
                local5 = true;
            }
            else
            {
                int local7 = *(int*)_Src;
                *(uint*)_Pdest = (uint)local7;
                if (local7 == 0)
                {
                    local5 = true;
                }
                else
                {
                    ctz(local7);
                    local5 = true;
                }
            }
        }
        finally
        {
            if (!local5)
            {
                delete((void*)local4, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Same copy-construct for HandleRef. It matches the per-element work inside PushBackHandle.
    /// </summary>
    internal static unsafe void ConstructHandleElement(std.HandleAllocator* _Alval, osg.HandleRef* _Pdest, osg.HandleRef* _Src)
    {
        osg.HandleRef* local4 = _Pdest;
        bool local5 = false;
        try
        {
            if (_Pdest == null)
            {
                local5 = true;
            }
            else
            {
                int local7 = *(int*)_Src;
                *(uint*)_Pdest = (uint)local7;
                if (local7 == 0)
                {
                    local5 = true;
                }
                else
                {
                    ctz(local7);
                    local5 = true;
                }
            }
        }
        finally
        {
            if (!local5)
            {
                delete((void*)local4, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Same copy-construct for SlotRef.
    /// </summary>
    internal static unsafe void ConstructSlotElement(std.SlotAllocator* _Alval, osg.SlotRef* _Pdest, osg.SlotRef* _Src)
    {
        osg.SlotRef* local4 = _Pdest;
        bool local5 = false;
        try
        {
            if (_Pdest == null)
            {
                local5 = true;
            }
            else
            {
                int local7 = *(int*)_Src;
                *(uint*)_Pdest = (uint)local7;
                if (local7 == 0)
                {
                    local5 = true;
                }
                else
                {
                    ctz(local7);
                    local5 = true;
                }
            }
        }
        finally
        {
            if (!local5)
            {
                delete((void*)local4, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Same copy-construct for ItemRef.
    /// </summary>
    internal static unsafe void ConstructItemElement(std.ItemAllocator* _Alval, osg.ItemRef* _Pdest, osg.ItemRef* _Src)
    {
        osg.ItemRef* local4 = _Pdest;
        bool local5 = false;
        try
        {
            if (_Pdest == null)
            {
                local5 = true;
            }
            else
            {
                int local7 = *(int*)_Src;
                *(uint*)_Pdest = (uint)local7;
                if (local7 == 0)
                {
                    local5 = true;
                }
                else
                {
                    ctz(local7);
                    local5 = true;
                }
            }
        }
        finally
        {
            if (!local5)
            {
                delete((void*)local4, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Appends a plain uint, growing through byg when the end equals the limit. Values are copied
    /// as plain words, with no ctz call.
    /// </summary>
    internal static unsafe void PushBackUint(std.UintBuffer* d, uint* _Val)
    {
        uint* local1;
        uint* local3;
        uint num = *(uint*)((int)d + 4);
        nint num2;
        if ((uint)_Val >= num || *(uint*)d > (uint)_Val)
        {
            num2 = (nint)0;
        }
        else
        {
            num2 = (nint)1;
        }
        if ((byte)num2 != 0)
        {
            // Example: start 0x6000 and _Val 0x600C give index 3, which survives a move of the
            // block by byg.
            int num3 = (int)((nint)_Val - *(int*)d >> 2);
            if (num == *(uint*)((int)d + 8))
            {
                byg(d, 1u);
            }
            // The source is rebuilt from the start word read after byg.
            uint* src = (uint*)(num3 * 4 + *(int*)d);
            local3 = (uint*)(*(uint*)((int)d + 4));
            uint* local4 = local3;
            bool local5 = false;
            try
            {
                if (local3 == null)
                {
                    local5 = true;
                }
                else
                {
                    *(uint*)local3 = *(uint*)src;
                    local5 = true;
                }
            }
            finally
            {
                if (!local5)
                {
                    delete((void*)local4, (void*)local3);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
        else
        {
            if (num == *(uint*)((int)d + 8))
            {
                byg(d, 1u);
            }
            // This is the outside-source path. *_Val is copied straight into the end slot.
            local1 = (uint*)(*(uint*)((int)d + 4));
            uint* local6 = local1;
            bool local7 = false;
            try
            {
                if (local1 == null)
                {
                    local7 = true;
                }
                else
                {
                    *(uint*)local1 = *(uint*)_Val;
                    local7 = true;
                }
            }
            finally
            {
                if (!local7)
                {
                    delete((void*)local6, (void*)local1);
                }
            }
            *(int*)((int)d + 4) = *(int*)((int)d + 4) + 4;
        }
    }
    /// <summary>
    /// Deletes the block whose address is stored at offset 4 of d. The stored word itself is not
    /// cleared.
    /// </summary>
    internal static unsafe void FreeNodeHolder(std.NodeHolder* d)
    {
        delete(*(int*)((int)d + 4));
    }
    /// <summary>
    /// Reads the node address at offset 4 of d and returns the address of that node's word at
    /// offset 4. The result is a link slot, not the link's value.
    /// </summary>
    internal static unsafe std.qs._Node** GetTreeHeadLink(std.TreeHead2* d)
    {
        return (std.qs._Node**)(*(int*)((int)d + 4) + 4);
    }
    /// <summary>
    /// Returns the address 44 bytes into the node. GetTreeNodeFlagAddress returns the following
    /// byte, at 45.
    /// </summary>
    internal static unsafe sbyte* GetTreeNodeValueAddress(std.qs._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 44);
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.TreeKey* GetTreeKeyValue(std.TreeKey* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// The stored value begins 12 bytes into the node, right after the three 4-byte link words at
    /// offsets 0, 4 and 8 that the link getters below return.
    /// </summary>
    internal static unsafe std.TreeKey* GetTreeNodeStorage(std.qs._Node* _Pnode)
    {
        return (std.TreeKey*)((int)_Pnode + 12);
    }
    /// <summary>
    /// Deletes the node at _Ptr; the allocator and the count are not used.
    /// </summary>
    internal static unsafe void FreeTreeNode(std.TreeAllocator* d, std.qs._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    internal static unsafe sbyte* GetTreeNodeFlagAddress(std.qs._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 45);
    }
    /// <summary>
    /// The link word at offset 4 of the node.
    /// </summary>
    internal static unsafe std.qs._Node** GetTreeLeftLink(std.qs._Node* _Pnode)
    {
        return (std.qs._Node**)((int)_Pnode + 4);
    }
    /// <summary>
    /// The link word at offset 8 of the node.
    /// </summary>
    internal static unsafe std.qs._Node** GetTreeRightLink(std.qs._Node* _Pnode)
    {
        return (std.qs._Node**)((int)_Pnode + 8);
    }
    /// <summary>
    /// The link word at offset 0, which is the node's own address reinterpreted.
    /// </summary>
    internal static unsafe std.qs._Node** GetTreeParentLink(std.qs._Node* _Pnode)
    {
        return (std.qs._Node**)_Pnode;
    }
    /// <summary>
    /// Same holder reset as the others: cua on a nonzero word, then the word is zeroed.
    /// </summary>
    internal static unsafe void ResetRefHolderC(osg.QcRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Same holder reset for a QdRef.
    /// </summary>
    internal static unsafe void ResetRefHolderD(osg.QdRef* d)
    {
        uint num = *(uint*)d;
        if (num != 0u)
        {
            cua(num);
        }
        *(uint*)d = 0u;
    }
    /// <summary>
    /// Writes pV's x, y and z floats to offsets 0, 4 and 8 of d and returns d. LoadVec3f reads the
    /// same offsets back, so a store followed by a load returns equal components.
    /// </summary>
    internal static unsafe osg.Vec3f* StoreVec3f(osg.Vec3f* d, BriteMex.GeVec3f pV)
    {
        float x = pV.x;
        float num = pV.y;
        float z = pV.z;
        *(float*)d = x;
        *(float*)((int)d + 4) = num;
        *(float*)((int)d + 8) = z;
        return d;
    }
    /// <summary>
    /// Builds a GeVec3f from the floats at offsets 0, 4 and 8 of pV.
    /// </summary>
    internal static unsafe BriteMex.GeVec3f LoadVec3f(osg.Vec3f* pV)
    {
        BriteMex.GeVec3f result = new BriteMex.GeVec3f(*(float*)pV, *(float*)((int)pV + 4), *(float*)((int)pV + 8));
        return result;
    }
    /// <summary>
    /// Forwards to cmc, treating the holder as a map base.
    /// </summary>
    internal static unsafe void ClearMapHolder(std.MapHolder* d)
    {
        cmc((std.MapBase*)d);
    }
    /// <summary>
    /// Calls cmj on d and returns d for chaining.
    /// </summary>
    internal static unsafe std.SetBase* ClearSetBase(std.SetBase* d)
    {
        cmj((std.SetHead*)d);
        return d;
    }
    /// <summary>
    /// Copies the word at offset 4 of d into e and returns e.
    /// </summary>
    internal static unsafe std.MapIterator* GetMapHeadIterator(std.MapBase* d, std.MapIterator* e)
    {
        *(uint*)e = *(uint*)((int)d + 4);
        return e;
    }
    /// <summary>
    /// Deletes the block whose address is at offset 4 of d. The word is not cleared.
    /// </summary>
    internal static unsafe void FreeMapHead(std.MapHead* d)
    {
        delete(*(int*)((int)d + 4));
    }
    /// <summary>
    /// Returns the address 12 bytes into a map node, just past the three link words at offsets 0, 4
    /// and 8.
    /// </summary>
    internal static unsafe float* GetMapNodeValueAddress(std.ue._Node* _Pnode)
    {
        return (float*)((int)_Pnode + 12);
    }
    /// <summary>
    /// Compares only the first word of each set. The U1 attribute makes the result cross to native
    /// code as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualsSetBase(std.SetBase* d, std.SetBase* _Right)
    {
        byte result;
        if (*(int*)d == *(int*)_Right)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }
    /// <summary>
    /// The root node is whatever the head's first word holds.
    /// </summary>
    internal static unsafe std.ue._Node* GetSetRootNode(std.SetHead* d)
    {
        return (std.ue._Node*)(*(int*)d);
    }
    /// <summary>
    /// This is the byte at offset 21 that EraseMapSubtree tests; a nonzero value ends its walk.
    /// </summary>
    internal static unsafe sbyte* GetMapNodeIsNilFlag(std.ue._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 21);
    }
    internal static unsafe std.ue._Node** GetMapNodeAsLinkBase(std.ue._Node* _Pnode)
    {
        return (std.ue._Node**)_Pnode;
    }
    /// <summary>
    /// The link word at offset 4 of a map node.
    /// </summary>
    internal static unsafe std.ue._Node** GetMapNodeLeftLink(std.ue._Node* _Pnode)
    {
        return (std.ue._Node**)((int)_Pnode + 4);
    }
    /// <summary>
    /// The link word at offset 8 of a map node, which EraseMapSubtree recurses through.
    /// </summary>
    internal static unsafe std.ue._Node** GetMapNodeRightLink(std.ue._Node* _Pnode)
    {
        return (std.ue._Node**)((int)_Pnode + 8);
    }
    /// <summary>
    /// Deletes the node at _Ptr; the allocator and the count are not used.
    /// </summary>
    internal static unsafe void FreeMapNode(std.MapAllocator* d, std.ue._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Address of the word at offset 4 inside the node that d's word at offset 4 points to.
    /// </summary>
    internal static unsafe std.ue._Node** GetMapRootLinkHead(std.MapBase* d)
    {
        return (std.ue._Node**)(*(int*)((int)d + 4) + 4);
    }
    /// <summary>
    /// Address of the byte at offset 20, next to the byte at 21 read by GetMapNodeIsNilFlag.
    /// </summary>
    internal static unsafe sbyte* GetMapNodeColorFlag(std.ue._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 20);
    }
    /// <summary>
    /// Frees the subtree rooted at _Rootnode. While a node's byte at offset 21 is zero, the method
    /// recurses into the node linked at offset 8 and then follows the link at offset 0 in the loop,
    /// so only the offset-8 side deepens the call stack. A node whose byte at 21 is nonzero stops
    /// the walk and is not freed.
    /// </summary>
    internal static unsafe void EraseMapSubtree(std.MapBase* d, std.ue._Node* _Rootnode)
    {
        std.ue._Node* local1 = _Rootnode;
        if (*(sbyte*)((int)_Rootnode + 21) == 0)
        {
            do
            {
                EraseMapSubtree(d, (std.ue._Node*)(*(int*)((int)local1 + 8)));
                // The next node is read before the current one is deleted; reading it afterwards
                // would touch freed memory.
                local1 = (std.ue._Node*)(*(int*)local1);
                // _Rootnode names the node whose links were just read, so each visited node is
                // deleted once, after its children are handled.
                delete((void*)_Rootnode);
                _Rootnode = local1;
            }
            while (*(sbyte*)((int)local1 + 21) == 0);
        }
    }
    /// <summary>
    /// Address of the word at offset 8 inside the node that d's word at offset 4 points to.
    /// </summary>
    internal static unsafe std.ue._Node** GetMapRootLink(std.MapBase* d)
    {
        return (std.ue._Node**)(*(int*)((int)d + 4) + 8);
    }
    /// <summary>
    /// Tests whether _Left equals the zero-terminated _Right. The loop measures _Right, and bin
    /// then compares from position 0 of _Left, using _Left's word at offset 16 as the left count; a
    /// zero result from bin means equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringEqual(std.StringBase* _Left, sbyte* _Right)
    {
        sbyte* ptr = _Right;
        if (*(sbyte*)_Right != 0)
        {
            do
            {
                ptr = (sbyte*)((int)ptr + 1);
            }
            while (*(sbyte*)ptr != 0);
        }
        // Example: for a three-character _Right, ptr stops on the terminator three bytes on, so
        // num is 3. A _Right whose first byte is zero skips the loop and gives 0.
        int num = (int)((int)ptr - (int)_Right);
        return ((bin(_Left, 0u, *(uint*)((int)_Left + 16), _Right, (uint)num) == 0) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Returns the same address reinterpreted as a float pointer to the first component.
    /// </summary>
    internal static unsafe float* GetVec2BufferFloatPtr(std.Vec2Buffer* _Val)
    {
        return (float*)_Val;
    }
    /// <summary>
    /// Calls cnh on d and returns d for chaining.
    /// </summary>
    internal static unsafe std.SetBase* ClearSetBaseB(std.SetBase* d)
    {
        cnh((std.SetHead*)d);
        return d;
    }
    /// <summary>
    /// Copy-constructs a two-float value at _Pdest from _Src, skipping a null destination. The flag
    /// pattern matches the other construct helpers.
    /// </summary>
    internal static unsafe void ConstructVec2(std.Vec2Allocator* _Alval, std.Vec2Buffer* _Pdest, std.Vec2Buffer* _Src)
    {
        std.Vec2Buffer* ptr = _Pdest;
        bool local1 = false;
        try
        {
            if (_Pdest == null)
            {
                local1 = true;
            }
            else
            {
                *(float*)_Pdest = *(float*)_Src;
                *(float*)((int)_Pdest + 4) = *(float*)((int)_Src + 4);
                local1 = true;
            }
        }
        finally
        {
            if (!local1)
            {
                delete((void*)ptr, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Strict less-than on the two floats. Equal values give false, and any comparison involving
    /// NaN is false in C#, so NaN never orders before anything.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessFloat(std.FloatComparer* d, float* _Left, float* _Right)
    {
        byte result;
        if (*_Left < *_Right)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }
}
