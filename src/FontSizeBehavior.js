Type.registerNamespace('FontSize');

FontSize.FontSizeBehavior = function(element) {
    FontSize.FontSizeBehavior.initializeBase(this, [element]);
    this._hoverCssClass = '';
}

FontSize.FontSizeBehavior.prototype = {
    initialize: function() {
        FontSize.FontSizeBehavior.callBaseMethod(this, 'initialize');
        $addHandlers(this._incrementElement, { click: function(e) { this._resize(e, 1); } }, this);
        $addHandlers(this._decrementElement, { click: function(e) { this._resize(e, -1); } }, this);
        $addHandlers(this.get_element(), {
            mouseover: function() { Sys.UI.DomElement.addCssClass(this.get_element(), this._hoverCssClass); },
            mouseout: function() { Sys.UI.DomElement.removeCssClass(this.get_element(), this._hoverCssClass); }
        }, this);
    },

    dispose: function() {
        $clearHandlers(this._incrementElement);
        $clearHandlers(this._decrementElement);
        $clearHandlers(this.get_element());
        FontSize.FontSizeBehavior.callBaseMethod(this, 'dispose');
    },

    _resize: function(e, direction) {
        e.preventDefault(); // no postback
        var size = parseFloat(getComputedStyle(this._sizePanelElement).fontSize);
        this._sizePanelElement.style.fontSize = size + direction * this._fontSizeIncrement + 'px';
    },

    // $create reads a property's getter before it calls its setter.
    get_sizePanelElement: function() { return this._sizePanelElement; },
    set_sizePanelElement: function(value) { this._sizePanelElement = value; },
    get_incrementElement: function() { return this._incrementElement; },
    set_incrementElement: function(value) { this._incrementElement = value; },
    get_decrementElement: function() { return this._decrementElement; },
    set_decrementElement: function(value) { this._decrementElement = value; },
    get_hoverCssClass: function() { return this._hoverCssClass; },
    set_hoverCssClass: function(value) { this._hoverCssClass = value; },
    get_fontSizeIncrement: function() { return this._fontSizeIncrement; },
    set_fontSizeIncrement: function(value) { this._fontSizeIncrement = value; }
}

FontSize.FontSizeBehavior.registerClass('FontSize.FontSizeBehavior', Sys.UI.Behavior);
