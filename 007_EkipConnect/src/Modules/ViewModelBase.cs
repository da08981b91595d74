/*
 * Base of the view-model tree. It has property-change notification, an Id that keys the view model
 * in its parent's Children, a back-reference to that parent, validity and children-changed events,
 * and disposal that cascades to every child.
 */
using System;
using System.ComponentModel;
using EkipConnect.Attributes;
using EkipConnect.Helpers;

namespace EkipConnect.Modules;

public abstract class ViewModelBase : NotifyPropertyChangedBase, IDisposable
{
    protected ViewModelBase()
    {
        // Children receives this instance, so every child inserted into it gets ParentViewModel
        // set to this view model.
        Children = new ViewModelBaseCollection(this);
    }

    // The layout builder and data binder walk down the view models only; property grids list
    // none of these members of the view model's own wiring.
    [Display(GenerateControl = "false")]
    [Browsable(false)]
    public ViewModelBase ParentViewModel { get; set; }

    public event EventHandler IsValidChanged;
    public event EventHandler ChildrenCollectionChanged;

    [Browsable(false)]
    public string Id { get; set; }

    [Browsable(false)]
    public ViewModelBaseCollection Children { get; set; }

    /// <summary>
    /// Defaults are valid and not shown; derived view models override them and call
    /// riseIsValidChanged when validity changes.
    /// </summary>
    [Browsable(false)]
    public virtual bool IsValid => true;

    [Browsable(false)]
    public virtual bool IsShown => false;

    protected void riseChildrenCollectionChanged()
    {
        ChildrenCollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    protected void riseIsValidChanged()
    {
        IsValidChanged?.Invoke(this, EventArgs.Empty);
    }

    public void Dispose()
    {
        Dispose(true);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Disposing children here does not remove them from Children; they stay in the
            // collection, already disposed.
            foreach (var child in Children)
            {
                child.Dispose();
            }
        }
    }
}
