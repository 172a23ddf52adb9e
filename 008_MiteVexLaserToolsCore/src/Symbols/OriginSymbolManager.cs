/*
 * Keeps the OriginSymbols array of a model's first viewport in step with the symbols callers add,
 * remove or swap, building a new array whenever the length changes. Each edit can end with
 * Compile, which recompiles UI elements, regenerates entities and invalidates the model; passing
 * compile false lets several edits share one Compile. The Manipulator setter routes through the
 * same methods, so the previous manipulator is removed or replaced.
 */
using MiteVex.LaserTools.Core.Manipulators;
using devDept.Eyeshot.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Symbols;

public class OriginSymbolManager
{
    private DocumentModel m_Model;
    private ManipulatorBase m_Manipulator;

    internal OriginSymbolManager(DocumentModel model)
    {
        m_Model = model;
    }

    public ManipulatorBase Manipulator
    {
        get => m_Manipulator;
        set
        {
            // Old to null removes, old to new replaces, and null to new appends; null to null
            // changes nothing.
            if (m_Manipulator != null && value == null)
            {
                Remove(m_Manipulator);
            }
            else if (m_Manipulator != null && value != null)
            {
                Replace(m_Manipulator, value);
            }
            else if (m_Manipulator == null && value != null)
            {
                Add(value);
            }

            m_Manipulator = value;
        }
    }

    public void Add(OriginSymbol origin, bool compile = true)
    {
        if (origin == null)
            return;

        var ov = m_Model.Viewports[0].OriginSymbols;
        // Copies into an array one element longer, e.g. 3 symbols become 4 with origin last;
        // duplicates are not checked.
        OriginSymbol[] newOrigins = new OriginSymbol[ov.Length + 1];
        Array.Copy(ov, newOrigins, ov.Length);
        newOrigins[newOrigins.Length - 1] = origin;
        m_Model.Viewports[0].OriginSymbols = newOrigins;
        if (compile)
            Compile();
    }

    public void Add(IEnumerable<OriginSymbol> origins, bool compile = true)
    {
        // Null entries are rejected before the array is touched.
        if (origins.Any(o => o == null))
            throw new ArgumentNullException("Origins cannot contain a null reference");

        var ov = m_Model.Viewports[0].OriginSymbols;
        OriginSymbol[] os = origins.ToArray();
        OriginSymbol[] newOrigins = new OriginSymbol[ov.Length + os.Length];
        Array.Copy(ov, newOrigins, ov.Length);
        Array.Copy(os, 0, newOrigins, ov.Length, os.Length);
        m_Model.Viewports[0].OriginSymbols = newOrigins;
        if (compile)
            Compile();
    }

    public void Compile()
    {
        m_Model.CompileUserInterfaceElements();
        m_Model.Entities.Regen();
        m_Model.Invalidate();
    }

    public void Remove(OriginSymbol origin, bool compile = true)
    {
        if (origin == null)
            return;

        var ov = m_Model.Viewports[0].OriginSymbols;

        int idx = Array.IndexOf(ov, origin);
        if (idx == -1)
            return;

        // Copies the part before idx and the part after it. Removing index 1 of 4 copies element
        // 0, then elements 2 and 3, into a 3-long array; only the first occurrence is removed.
        OriginSymbol[] newOrigins = new OriginSymbol[ov.Length - 1];
        int newIdx = 0;
        if (idx > 0)
        {
            Array.Copy(ov, newOrigins, idx);
            newIdx = idx;
        }            

        if(idx < ov.Length - 1)
            Array.Copy(ov, idx + 1, newOrigins, newIdx, ov.Length - idx - 1);
        
        m_Model.Viewports[0].OriginSymbols = newOrigins;
        if (compile)
            Compile();
    }

    public void Remove(IEnumerable<OriginSymbol> origins, bool compile = true)
    {
        var ov = m_Model.Viewports[0].OriginSymbols;
        List<OriginSymbol> ovList = ov.ToList();
        // Removes every occurrence of each listed symbol, and leaves the array and Compile alone
        // when nothing matched.
        int count = ovList.RemoveAll(os => origins.Contains(os));
        if (count > 0)
        {
            m_Model.Viewports[0].OriginSymbols = ovList.ToArray();
            if (compile)
                Compile();
        }
    }

    /// <summary>
    /// Writes newSymbol into the first slot holding old; when old is absent, Compile is skipped.
    /// </summary>
    public void Replace(OriginSymbol old, OriginSymbol newSymbol, bool compile = true)
    {
        bool found = false;
        for (int i = 0; i < m_Model.Viewports[0].OriginSymbols.Length; i++)
        {
            if (m_Model.Viewports[0].OriginSymbols[i] == old)
            {
                m_Model.Viewports[0].OriginSymbols[i] = newSymbol;
                found = true;
                break;
            }                
        }            

        if (found && compile)
            Compile();
    }
}
