// jeasyui: the dialogs and redirects that MyFramework.BasePage writes, over jQuery EasyUI's messager.
var jeasyui = {
    Messager: {
        Alert: function (title, message, icon) {
            $.messager.alert(title, message, icon);
        },
        ConfirmAndRedirect: function (title, message, url) {
            $.messager.confirm(title, message, function (ok) { if (ok) location.href = url; });
        },
        ConfirmAndClose: function (title, message) {
            $.messager.confirm(title, message, function (ok) { if (ok) window.close(); });
        },
        Redirect: function (title, message, url) {
            $.messager.alert(title, message, 'info', function () { location.href = url; });
        },
        MRedirect: function (title, message, url) {
            $.messager.alert(title, message, 'info', function () { top.location.href = url; });
        }
    },
    Redirect: {
        TabRedirect: function (url) {
            location.href = url;
        }
    }
};
