// Loads jeasyui.js into a context whose $.messager records its calls and answers each dialog as the test says.
const test = require('node:test');
const assert = require('node:assert');
const fs = require('node:fs');
const path = require('node:path');
const vm = require('node:vm');

const source = fs.readFileSync(path.join(__dirname, '../src/mydemo/MyFramework/js/jeasyui.js'), 'utf8');

function load(ok) {
    const context = {
        calls: [],
        location: { href: 'page.aspx' },
        top: { location: { href: 'frame.aspx' } },
        window: { closed: false, close() { this.closed = true; } }
    };
    context.$ = {
        messager: {
            alert(title, message, icon, closed) { context.calls.push(['alert', title, message, icon]); if (closed) closed(); },
            confirm(title, message, answer) { context.calls.push(['confirm', title, message]); answer(ok); }
        }
    };
    vm.runInNewContext(source, context);
    return context;
}

test('Alert shows the message with its icon', () => {
    const page = load();
    page.jeasyui.Messager.Alert('T', 'hello', 'error');
    assert.deepStrictEqual(page.calls, [['alert', 'T', 'hello', 'error']]);
});

test('ConfirmAndRedirect goes to the url on OK only', () => {
    for (const ok of [true, false]) {
        const page = load(ok);
        page.jeasyui.Messager.ConfirmAndRedirect('提示', 'hello', 'next.aspx');
        assert.deepStrictEqual(page.calls, [['confirm', '提示', 'hello']]);
        assert.strictEqual(page.location.href, ok ? 'next.aspx' : 'page.aspx');
    }
});

test('ConfirmAndClose closes the window on OK only', () => {
    for (const ok of [true, false]) {
        const page = load(ok);
        page.jeasyui.Messager.ConfirmAndClose('提示', '123');
        assert.deepStrictEqual(page.calls, [['confirm', '提示', '123']]);
        assert.strictEqual(page.window.closed, ok);
    }
});

test('Redirect goes to the url in this page once the info alert is closed', () => {
    const page = load();
    page.jeasyui.Messager.Redirect('提示', 'hello', 'next.aspx');
    assert.deepStrictEqual(page.calls, [['alert', '提示', 'hello', 'info']]);
    assert.strictEqual(page.location.href, 'next.aspx');
    assert.strictEqual(page.top.location.href, 'frame.aspx');
});

test('MRedirect goes to the url in the whole window once the info alert is closed', () => {
    const page = load();
    page.jeasyui.Messager.MRedirect('提示', 'hello', 'next.aspx');
    assert.deepStrictEqual(page.calls, [['alert', '提示', 'hello', 'info']]);
    assert.strictEqual(page.top.location.href, 'next.aspx');
    assert.strictEqual(page.location.href, 'page.aspx');
});

test('TabRedirect goes to the url at once, with no dialog', () => {
    const page = load();
    page.jeasyui.Redirect.TabRedirect('next.aspx');
    assert.deepStrictEqual(page.calls, []);
    assert.strictEqual(page.location.href, 'next.aspx');
});
