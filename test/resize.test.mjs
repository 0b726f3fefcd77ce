import test from 'node:test';
import assert from 'node:assert/strict';
import { spawn } from 'node:child_process';
import { chromium } from 'playwright-core';

test('the buttons resize the panel by FontSizeIncrement, and hovering marks it', async () => {
    const server = spawn('example/serve', { detached: true, stdio: 'inherit' });
    let browser;
    try {
        browser = await chromium.launch({ executablePath: '/usr/bin/chromium',
            args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking', '--disable-component-update', '--disable-sync'] });
        const page = await browser.newPage();
        for (let tries = 0; !(await page.goto('http://127.0.0.1:8080/Default.aspx').then(r => r.ok(), () => false)); tries++) {
            assert.ok(tries < 60, 'the host did not answer');
            await page.waitForTimeout(1000);
        }
        // From the panel's 16px, by the page's FontSizeIncrement of 4.
        for (const [button, size] of [['#Bigger', '20px'], ['#Bigger', '24px'], ['#Smaller', '20px']]) {
            await page.click(button);
            assert.equal(await page.$eval('#TextPanel', panel => getComputedStyle(panel).fontSize), size);
        }
        await page.hover('#TextPanel');
        assert.equal(await page.getAttribute('#TextPanel', 'class'), 'hovered');
    } finally {
        await browser?.close();
        process.kill(-server.pid);
    }
});
