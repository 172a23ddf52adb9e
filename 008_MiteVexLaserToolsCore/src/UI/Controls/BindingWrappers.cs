/*
 * Wraps the geometry library's point and vector types so their coordinates can be bound as plain
 * double properties and edited in place. Each wrapper holds one point or vector in a field, and
 * every coordinate setter writes straight into it and then raises PropertyChanged with the
 * coordinate's name, so bound views refresh. GetPoint or GetVector hands back a Copy() of the held
 * value, so later edits through the wrapper are not seen by the caller. The other getter converts
 * with AsVector or AsPoint.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.UI.Controls;

public class Point3DBindingWrapper : INotifyPropertyChanged
{
    /// <summary>
    /// Every X, Y and Z getter and setter reads and writes this field directly; the wrapper keeps
    /// no separate copy of the coordinates.
    /// </summary>
    private Point3D m_Point;

    /// <summary>
    /// The event fires on every set, even when the new value equals the old one. CallerMemberName
    /// supplies "X", "Y" or "Z" as the property name.
    /// </summary>
    public double X { get { return m_Point.X; } set { m_Point.X = value; NotifyPropertyChanged(); } }
    public double Y { get { return m_Point.Y; } set { m_Point.Y = value; NotifyPropertyChanged(); } }
    public double Z { get { return m_Point.Z; } set { m_Point.Z = value; NotifyPropertyChanged(); } }

    public Point3DBindingWrapper() : this(new Point3D()) { }

    public Point3DBindingWrapper(Point3D p)
    {
        this.m_Point = p;
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // Nothing is raised when no handler is attached.
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    public Point3D GetPoint()
    {
        // Copy() keeps the wrapped field out of the caller's hands, so changing the result does
        // not change what the binding shows.
        var cp = this.m_Point.Copy();
        return cp;
    }
    public Vector3D GetVector()
    {
        // Converts with AsVector instead of Copy(), unlike GetPoint.
        return this.m_Point.AsVector;
    }
}
public class Point2DBindingWrapper : INotifyPropertyChanged
{
    private Point2D m_Point;

    /// <summary>
    /// Works like the 3D wrapper with only X and Y; each set raises PropertyChanged with the
    /// property's name.
    /// </summary>
    public double X { get { return m_Point.X; } set { m_Point.X = value; NotifyPropertyChanged(); } }
    public double Y { get { return m_Point.Y; } set { m_Point.Y = value; NotifyPropertyChanged(); } }

    public Point2DBindingWrapper() : this(new Point2D()) { }

    public Point2DBindingWrapper(Point2D p)
    {
        this.m_Point = p;
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    public Point2D GetPoint()
    {
        var cp = this.m_Point.Copy();
        return cp;
    }
    public Vector2D GetVector()
    {
        return this.m_Point.AsVector;
    }
}

public class Vector3DBindingWrapper : INotifyPropertyChanged
{
    private devDept.Geometry.Vector3D m_Vector;

    /// <summary>
    /// A vector counterpart of the point wrappers: the coordinate setters change the wrapped vector
    /// and notify by name.
    /// </summary>
    public double X { get { return m_Vector.X; } set { m_Vector.X = value; NotifyPropertyChanged(); } }
    public double Y { get { return m_Vector.Y; } set { m_Vector.Y = value; NotifyPropertyChanged(); } }
    public double Z { get { return m_Vector.Z; } set { m_Vector.Z = value; NotifyPropertyChanged(); } }

    public Vector3DBindingWrapper() : this(new Vector3D()) { }

    public Vector3DBindingWrapper(Vector3D p)
    {
        this.m_Vector = p;
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public Vector3D GetVector()
    {
        // Returns a Copy() of the wrapped vector; GetPoint instead converts it with AsPoint.
        var cp = this.m_Vector.Copy();
        return cp;
    }
    public Point3D GetPoint()
    {
        return this.m_Vector.AsPoint;
    }
}
public class Vector2DBindingWrapper : INotifyPropertyChanged
{
    private devDept.Geometry.Vector2D m_Vector;

    /// <summary>
    /// Two-component form of the vector wrapper, with the same write-then-notify setters.
    /// </summary>
    public double X { get { return m_Vector.X; } set { m_Vector.X = value; NotifyPropertyChanged(); } }
    public double Y { get { return m_Vector.Y; } set { m_Vector.Y = value; NotifyPropertyChanged(); } }

    public Vector2DBindingWrapper() : this(new Vector2D()) { }

    public Vector2DBindingWrapper(Vector2D p)
    {
        this.m_Vector = p;
    }

    public event PropertyChangedEventHandler PropertyChanged;
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public Vector2D GetVector()
    {
        var cp = this.m_Vector.Copy();
        return cp;
    }
    public Point2D GetPoint()
    {
        return this.m_Vector.AsPoint;
    }
}
